/*
 * A DevExpress user control that shows and edits one patient's gynecological history.
 * CtrlAntecedentesInit stores the patient and calls LoadAntecedentes, which copies the patient's
 * AntecedenteGinecologico into the editors. GetAntecedentes copies the editor values back into
 * that same object and returns it. Both methods read through _paciente, so CtrlAntecedentesInit
 * must run first. GlobalModifiedData is cleared after each load, and no code here sets it to true.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RENTENOR.Core.Entities;
using RENTENOR.Interface.Classes;
using RENTENOR.Interface.DxControls;
using RENTENOR.Interface.Properties;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;

namespace RENTENOR.Interface.Controls.Pacientes.Antecedentes
{
// ReSharper disable once InconsistentNaming
    public class CtrlGinecologicos : XtraUserControl
    {
        public bool GlobalModifiedData;
        /// <summary>
        /// Null until CtrlAntecedentesInit assigns it. LoadAntecedentes and GetAntecedentes
        /// dereference it without a check, so calling either one earlier throws a
        /// NullReferenceException.
        /// </summary>
        private Paciente _paciente;
        private IContainer components;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private TextEdit textEdit_FormulaMenstrual;
        private SpinEditExt spinEdit_Menarca;
        private PictureEdit pictureEdit1;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem layoutControlItem6;
        private EmptySpaceItem emptySpaceItem1;
        private SpinEditExt spinEdit_Menopausia;
        private DateEdit dateEdit_FUM;
        private LayoutControlItem layoutControlItem7;
        private LayoutControlItem layoutControlItem8;
        private GroupBox groupBox3;
        private LayoutControl layoutControl4;
        private DateEdit dateEdit_AnticoncepcionSuspension;
        private DateEdit dateEdit_AnticoncepcionInicio;
        private TextEdit textEdit_Anticoncepcion;
        private LayoutControlGroup layoutControlGroup4;
        private LayoutControlItem layoutControlItem28;
        private LayoutControlItem layoutControlItem29;
        private LayoutControlItem layoutControlItem30;
        private CheckedListBoxControl checkedListBoxControl_ETS;
        private CheckEdit checkEdit_Vaginitis;
        private SpinEditExt spinEdit_NoParejas;
        private SpinEditExt spinEdit_InicioVidaSexual;
        private DateEdit dateEdit_FUC;
        private LayoutControlItem layoutControlItem22;
        private LayoutControlItem layoutControlItem23;
        private LayoutControlItem layoutControlItem24;
        private LayoutControlItem layoutControlItem25;
        private LayoutControlItem layoutControlItem26;
        private LayoutControlItem layoutControlItem27;
        private GroupBox groupBox1;
        private LayoutControl layoutControl2;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem9;
        private EmptySpaceItem emptySpaceItem3;
        private MemoEdit memoEdit_Observaciones;
        private LayoutControlItem layoutControlItem10;
        private EmptySpaceItem emptySpaceItem2;
        private EmptySpaceItem emptySpaceItem5;
        private EmptySpaceItem emptySpaceItem6;
        /// <summary>
        /// The three combos have text editing disabled, so users can only pick from fixed lists.
        /// The first entry of each list is an empty string, which stores "" for "no alteration".
        /// </summary>
        private ComboBoxEdit lue_AlteracionFrecuencia;
        private ComboBoxEdit lue_AlteracionCantidad;
        private ComboBoxEdit lue_AlteracionDuracion;

        public CtrlGinecologicos()
        {
            InitializeComponent();
        }

        public void CtrlAntecedentesInit(Paciente paciente)
        {
            _paciente = paciente;

            LoadAntecedentes();

            GlobalModifiedData = false;
        }

        /// <summary>
        /// Writes into the patient's existing AntecedenteGinecologico rather than a new instance.
        /// The patient is therefore changed even if the caller discards the returned reference.
        /// </summary>
        public AntecedenteGinecologico GetAntecedentes()
        {
            AntecedenteGinecologico antecedentes = _paciente.HistoriaBasica.Antecedentes.Ginecologicos;

            // The spin editors cap values at 99 for Menarca, Menopausia and InicioVidaSexual, and
            // at 200 for NoParejas.
            antecedentes.Menarca = Functions.GetIntFromSpinEdit(spinEdit_Menarca);
            antecedentes.Menopausia = Functions.GetIntFromSpinEdit(spinEdit_Menopausia);
            // The regex mask allows two pairs of one- or two-digit numbers, such as "28-30/4-5".
            // The widest value, "28-30/10-12", is 2+1+2+1+2+1+2 = 11 characters, which matches
            // MaxLength.
            antecedentes.FormulaMenstrual = textEdit_FormulaMenstrual.Text;
            antecedentes.FUM = Functions.GetDateFromDateTimeEdit(dateEdit_FUM);
            antecedentes.FUC = Functions.GetDateFromDateTimeEdit(dateEdit_FUC);

            antecedentes.AlteracionDeFrecuencia = lue_AlteracionFrecuencia.Text;
            antecedentes.AlteracionDeDuracion = lue_AlteracionDuracion.Text;
            antecedentes.AlteracionDeCantidad = lue_AlteracionCantidad.Text;

            antecedentes.EdadInicioVidaSexual = Functions.GetIntFromSpinEdit(spinEdit_InicioVidaSexual);
            antecedentes.NoDeParejas = Functions.GetIntFromSpinEdit(spinEdit_NoParejas);
            // Convert.ToBoolean turns a null EditValue into false, so an unset check box saves as
            // false.
            antecedentes.Vaginitis = Convert.ToBoolean(checkEdit_Vaginitis.EditValue);
            // Clearing first makes the stored list match exactly the boxes that are checked now.
            // It is rebuilt in list order: checking Clamidia (index 2) and Sífilis (index 11)
            // stores ["Clamidia", "Sífilis"].
            antecedentes.ETS.Clear();
            CheckedListBoxControl.CheckedIndexCollection checkedIndices = checkedListBoxControl_ETS.CheckedIndices;

            for (int i = 0; i < checkedIndices.Count; ++i)
            {
                // Each item's display text equals its value, so the text saved here is what
                // LoadAntecedentes compares against GetItemValue.
                string text = checkedListBoxControl_ETS.GetItemText(checkedIndices[i]);
                antecedentes.ETS.Add(text);
            }

            antecedentes.Anticoncepcion = textEdit_Anticoncepcion.Text;
            antecedentes.AnticoncepcionInicio = Functions.GetDateFromDateTimeEdit(dateEdit_AnticoncepcionInicio);
            antecedentes.AnticoncepcionSuspension = Functions.GetDateFromDateTimeEdit(dateEdit_AnticoncepcionSuspension);

            antecedentes.Observaciones = memoEdit_Observaciones.Text;

            return antecedentes;
        }

        /// <summary>
        /// Fills every editor from the patient's stored history. Dates and integers pass through
        /// the Functions helpers, and the STD list is matched against the fixed checklist.
        /// </summary>
        public void LoadAntecedentes()
        {
            AntecedenteGinecologico antecedentes = _paciente.HistoriaBasica.Antecedentes.Ginecologicos;

            spinEdit_Menarca.EditValue = Functions.GetIntFromProperty(antecedentes.Menarca);
            spinEdit_Menopausia.EditValue = Functions.GetIntFromProperty(antecedentes.Menopausia);
            textEdit_FormulaMenstrual.Text = antecedentes.FormulaMenstrual;
            dateEdit_FUM.EditValue = Functions.GetDateFromProperty(antecedentes.FUM);
            dateEdit_FUC.EditValue = Functions.GetDateFromProperty(antecedentes.FUC);

            lue_AlteracionFrecuencia.Text = antecedentes.AlteracionDeFrecuencia;
            lue_AlteracionDuracion.Text = antecedentes.AlteracionDeDuracion;
            lue_AlteracionCantidad.Text = antecedentes.AlteracionDeCantidad;

            spinEdit_InicioVidaSexual.EditValue = Functions.GetIntFromProperty(antecedentes.EdadInicioVidaSexual);
            spinEdit_NoParejas.EditValue = Functions.GetIntFromProperty(antecedentes.NoDeParejas);
            checkEdit_Vaginitis.EditValue = antecedentes.Vaginitis;
            textEdit_Anticoncepcion.Text = antecedentes.Anticoncepcion;
            dateEdit_AnticoncepcionInicio.EditValue = Functions.GetDateFromProperty(antecedentes.AnticoncepcionInicio);
            dateEdit_AnticoncepcionSuspension.EditValue = Functions.GetDateFromProperty(antecedentes.AnticoncepcionSuspension);

            memoEdit_Observaciones.Text = antecedentes.Observaciones;

            List<string> etsGuardadas = antecedentes.ETS;
            CheckedListBoxItemCollection items = checkedListBoxControl_ETS.Items;

            if (items != null)
            {
                for (int i = 0; i < items.Count; ++i)
                {
                    // Compares each of the 16 checklist items with every saved name, using
                    // invariant, case-insensitive matching. A saved name with no matching item is
                    // never shown, and the next GetAntecedentes drops it because it rebuilds the
                    // list from the checked boxes only.
                    foreach (string ets in etsGuardadas)
                    {
                        if (checkedListBoxControl_ETS.GetItemValue(i).ToString().Equals(ets, StringComparison.InvariantCultureIgnoreCase))
                        {
                            checkedListBoxControl_ETS.SetItemChecked(i, true);
                            // Stops at the first match. A duplicate saved name would only check
                            // the same box again anyway.
                            break;
                        }
                    }
                }
            }

            // Filling the editors can look like edits, so the flag is reset once every value is in
            // place.
            GlobalModifiedData = false;
        }

        /// <summary>
        /// Disposes the components container only during explicit disposal and only when it is
        /// non-null, then lets the base class release the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds three nested LayoutControls: a root layout plus one inside each group box. All
        /// items and editors are bracketed by BeginInit/EndInit and SuspendLayout/ResumeLayout so
        /// their settings apply together. The memo is limited to 1000 characters, the contraception
        /// type to 100 characters and each alteration combo to 50 characters.
        /// </summary>
        private void InitializeComponent()
        {
            layoutControl1 = new LayoutControl();
            memoEdit_Observaciones = new MemoEdit();
            groupBox1 = new GroupBox();
            layoutControl2 = new LayoutControl();
            lue_AlteracionFrecuencia = new ComboBoxEdit();
            lue_AlteracionCantidad = new ComboBoxEdit();
            lue_AlteracionDuracion = new ComboBoxEdit();
            layoutControlGroup2 = new LayoutControlGroup();
            groupBox3 = new GroupBox();
            layoutControl4 = new LayoutControl();
            dateEdit_AnticoncepcionSuspension = new DateEdit();
            dateEdit_AnticoncepcionInicio = new DateEdit();
            textEdit_Anticoncepcion = new TextEdit();
            layoutControlGroup4 = new LayoutControlGroup();
            checkedListBoxControl_ETS = new CheckedListBoxControl();
            checkEdit_Vaginitis = new CheckEdit();
            dateEdit_FUC = new DateEdit();
            dateEdit_FUM = new DateEdit();
            pictureEdit1 = new PictureEdit();
            textEdit_FormulaMenstrual = new TextEdit();
            layoutControlGroup1 = new LayoutControlGroup();
            emptySpaceItem1 = new EmptySpaceItem();
            emptySpaceItem3 = new EmptySpaceItem();
            emptySpaceItem2 = new EmptySpaceItem();
            emptySpaceItem5 = new EmptySpaceItem();
            emptySpaceItem6 = new EmptySpaceItem();
            layoutControlItem1 = new LayoutControlItem();
            layoutControlItem3 = new LayoutControlItem();
            layoutControlItem2 = new LayoutControlItem();
            layoutControlItem28 = new LayoutControlItem();
            layoutControlItem29 = new LayoutControlItem();
            layoutControlItem30 = new LayoutControlItem();
            spinEdit_NoParejas = new SpinEditExt();
            spinEdit_InicioVidaSexual = new SpinEditExt();
            spinEdit_Menopausia = new SpinEditExt();
            spinEdit_Menarca = new SpinEditExt();
            layoutControlItem4 = new LayoutControlItem();
            layoutControlItem5 = new LayoutControlItem();
            layoutControlItem6 = new LayoutControlItem();
            layoutControlItem7 = new LayoutControlItem();
            layoutControlItem8 = new LayoutControlItem();
            layoutControlItem22 = new LayoutControlItem();
            layoutControlItem23 = new LayoutControlItem();
            layoutControlItem24 = new LayoutControlItem();
            layoutControlItem25 = new LayoutControlItem();
            layoutControlItem26 = new LayoutControlItem();
            layoutControlItem27 = new LayoutControlItem();
            layoutControlItem9 = new LayoutControlItem();
            layoutControlItem10 = new LayoutControlItem();
            ((ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((ISupportInitialize)memoEdit_Observaciones.Properties).BeginInit();
            groupBox1.SuspendLayout();
            ((ISupportInitialize)layoutControl2).BeginInit();
            layoutControl2.SuspendLayout();
            ((ISupportInitialize)lue_AlteracionFrecuencia.Properties).BeginInit();
            ((ISupportInitialize)lue_AlteracionCantidad.Properties).BeginInit();
            ((ISupportInitialize)lue_AlteracionDuracion.Properties).BeginInit();
            ((ISupportInitialize)layoutControlGroup2).BeginInit();
            groupBox3.SuspendLayout();
            ((ISupportInitialize)layoutControl4).BeginInit();
            layoutControl4.SuspendLayout();
            ((ISupportInitialize)dateEdit_AnticoncepcionSuspension.Properties.VistaTimeProperties).BeginInit();
            ((ISupportInitialize)dateEdit_AnticoncepcionSuspension.Properties).BeginInit();
            ((ISupportInitialize)dateEdit_AnticoncepcionInicio.Properties.VistaTimeProperties).BeginInit();
            ((ISupportInitialize)dateEdit_AnticoncepcionInicio.Properties).BeginInit();
            ((ISupportInitialize)textEdit_Anticoncepcion.Properties).BeginInit();
            ((ISupportInitialize)layoutControlGroup4).BeginInit();
            ((ISupportInitialize)checkedListBoxControl_ETS).BeginInit();
            ((ISupportInitialize)checkEdit_Vaginitis.Properties).BeginInit();
            ((ISupportInitialize)dateEdit_FUC.Properties.VistaTimeProperties).BeginInit();
            ((ISupportInitialize)dateEdit_FUC.Properties).BeginInit();
            ((ISupportInitialize)dateEdit_FUM.Properties.VistaTimeProperties).BeginInit();
            ((ISupportInitialize)dateEdit_FUM.Properties).BeginInit();
            ((ISupportInitialize)pictureEdit1.Properties).BeginInit();
            ((ISupportInitialize)textEdit_FormulaMenstrual.Properties).BeginInit();
            ((ISupportInitialize)layoutControlGroup1).BeginInit();
            ((ISupportInitialize)emptySpaceItem1).BeginInit();
            ((ISupportInitialize)emptySpaceItem3).BeginInit();
            ((ISupportInitialize)emptySpaceItem2).BeginInit();
            ((ISupportInitialize)emptySpaceItem5).BeginInit();
            ((ISupportInitialize)emptySpaceItem6).BeginInit();
            ((ISupportInitialize)layoutControlItem1).BeginInit();
            ((ISupportInitialize)layoutControlItem3).BeginInit();
            ((ISupportInitialize)layoutControlItem2).BeginInit();
            ((ISupportInitialize)layoutControlItem28).BeginInit();
            ((ISupportInitialize)layoutControlItem29).BeginInit();
            ((ISupportInitialize)layoutControlItem30).BeginInit();
            ((ISupportInitialize)spinEdit_NoParejas.Properties).BeginInit();
            ((ISupportInitialize)spinEdit_InicioVidaSexual.Properties).BeginInit();
            ((ISupportInitialize)spinEdit_Menopausia.Properties).BeginInit();
            ((ISupportInitialize)spinEdit_Menarca.Properties).BeginInit();
            ((ISupportInitialize)layoutControlItem4).BeginInit();
            ((ISupportInitialize)layoutControlItem5).BeginInit();
            ((ISupportInitialize)layoutControlItem6).BeginInit();
            ((ISupportInitialize)layoutControlItem7).BeginInit();
            ((ISupportInitialize)layoutControlItem8).BeginInit();
            ((ISupportInitialize)layoutControlItem22).BeginInit();
            ((ISupportInitialize)layoutControlItem23).BeginInit();
            ((ISupportInitialize)layoutControlItem24).BeginInit();
            ((ISupportInitialize)layoutControlItem25).BeginInit();
            ((ISupportInitialize)layoutControlItem26).BeginInit();
            ((ISupportInitialize)layoutControlItem27).BeginInit();
            ((ISupportInitialize)layoutControlItem9).BeginInit();
            ((ISupportInitialize)layoutControlItem10).BeginInit();
            SuspendLayout();
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(memoEdit_Observaciones);
            layoutControl1.Controls.Add(groupBox1);
            layoutControl1.Controls.Add(groupBox3);
            layoutControl1.Controls.Add(checkedListBoxControl_ETS);
            layoutControl1.Controls.Add(checkEdit_Vaginitis);
            layoutControl1.Controls.Add(spinEdit_NoParejas);
            layoutControl1.Controls.Add(spinEdit_InicioVidaSexual);
            layoutControl1.Controls.Add(dateEdit_FUC);
            layoutControl1.Controls.Add(spinEdit_Menopausia);
            layoutControl1.Controls.Add(dateEdit_FUM);
            layoutControl1.Controls.Add(pictureEdit1);
            layoutControl1.Controls.Add(spinEdit_Menarca);
            layoutControl1.Controls.Add(textEdit_FormulaMenstrual);
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(2, 2);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new System.Drawing.Size(419, 478);
            layoutControl1.TabIndex = 0;
            layoutControl1.Text = "layoutControl1";
            // 
            // memoEdit_Observaciones
            // 
            memoEdit_Observaciones.Location = new System.Drawing.Point(2, 382);
            memoEdit_Observaciones.Name = "memoEdit_Observaciones";
            memoEdit_Observaciones.Properties.MaxLength = 1000;
            memoEdit_Observaciones.Size = new System.Drawing.Size(415, 94);
            memoEdit_Observaciones.StyleController = layoutControl1;
            memoEdit_Observaciones.TabIndex = 26;
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(layoutControl2);
            groupBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            groupBox1.Location = new System.Drawing.Point(2, 74);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(415, 73);
            groupBox1.TabIndex = 25;
            groupBox1.TabStop = false;
            groupBox1.Text = "Alteraciones de la menstruación";
            // 
            // layoutControl2
            // 
            layoutControl2.Controls.Add(lue_AlteracionFrecuencia);
            layoutControl2.Controls.Add(lue_AlteracionCantidad);
            layoutControl2.Controls.Add(lue_AlteracionDuracion);
            layoutControl2.Dock = DockStyle.Fill;
            layoutControl2.Location = new System.Drawing.Point(3, 17);
            layoutControl2.Name = "layoutControl2";
            layoutControl2.Root = layoutControlGroup2;
            layoutControl2.Size = new System.Drawing.Size(409, 53);
            layoutControl2.TabIndex = 0;
            layoutControl2.Text = "layoutControl2";
            // 
            // lue_AlteracionFrecuencia
            // 
            lue_AlteracionFrecuencia.Location = new System.Drawing.Point(72, 4);
            lue_AlteracionFrecuencia.Name = "lue_AlteracionFrecuencia";
            lue_AlteracionFrecuencia.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            lue_AlteracionFrecuencia.Properties.Items.AddRange(new object[] {
                "",
                "Amenorrea",
                "Polimenorrea",
                "Oligomenorrea"});
            lue_AlteracionFrecuencia.Properties.MaxLength = 50;
            lue_AlteracionFrecuencia.Properties.PopupSizeable = true;
            lue_AlteracionFrecuencia.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            lue_AlteracionFrecuencia.Size = new System.Drawing.Size(333, 20);
            lue_AlteracionFrecuencia.StyleController = layoutControl2;
            lue_AlteracionFrecuencia.TabIndex = 8;
            // 
            // lue_AlteracionCantidad
            // 
            lue_AlteracionCantidad.Location = new System.Drawing.Point(274, 28);
            lue_AlteracionCantidad.Name = "lue_AlteracionCantidad";
            lue_AlteracionCantidad.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            lue_AlteracionCantidad.Properties.Items.AddRange(new object[] {
                "",
                "Hipermenorrea",
                "Hipomenorrea"});
            lue_AlteracionCantidad.Properties.MaxLength = 50;
            lue_AlteracionCantidad.Properties.PopupSizeable = true;
            lue_AlteracionCantidad.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            lue_AlteracionCantidad.Size = new System.Drawing.Size(131, 20);
            lue_AlteracionCantidad.StyleController = layoutControl2;
            lue_AlteracionCantidad.TabIndex = 9;
            // 
            // lue_AlteracionDuracion
            // 
            lue_AlteracionDuracion.Location = new System.Drawing.Point(72, 28);
            lue_AlteracionDuracion.Name = "lue_AlteracionDuracion";
            lue_AlteracionDuracion.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            lue_AlteracionDuracion.Properties.Items.AddRange(new object[] {
                "",
                "Menometrorragia"});
            lue_AlteracionDuracion.Properties.MaxLength = 50;
            lue_AlteracionDuracion.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            lue_AlteracionDuracion.Size = new System.Drawing.Size(130, 20);
            lue_AlteracionDuracion.StyleController = layoutControl2;
            lue_AlteracionDuracion.TabIndex = 7;
            // 
            // layoutControlGroup2
            // 
            layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
            layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup2.GroupBordersVisible = false;
            layoutControlGroup2.Items.AddRange(new BaseLayoutItem[] {
                layoutControlItem1,
                layoutControlItem3,
                layoutControlItem2});
            layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup2.Name = "layoutControlGroup2";
            layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            layoutControlGroup2.Size = new System.Drawing.Size(409, 53);
            layoutControlGroup2.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup2.Text = "layoutControlGroup2";
            layoutControlGroup2.TextVisible = false;
            // 
            // groupBox3
            // 
            groupBox3.Controls.Add(layoutControl4);
            groupBox3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            groupBox3.Location = new System.Drawing.Point(2, 285);
            groupBox3.Name = "groupBox3";
            groupBox3.Size = new System.Drawing.Size(415, 77);
            groupBox3.TabIndex = 24;
            groupBox3.TabStop = false;
            groupBox3.Text = "Anticoncepcion";
            // 
            // layoutControl4
            // 
            layoutControl4.Controls.Add(dateEdit_AnticoncepcionSuspension);
            layoutControl4.Controls.Add(dateEdit_AnticoncepcionInicio);
            layoutControl4.Controls.Add(textEdit_Anticoncepcion);
            layoutControl4.Dock = DockStyle.Fill;
            layoutControl4.Location = new System.Drawing.Point(3, 17);
            layoutControl4.Name = "layoutControl4";
            layoutControl4.Root = layoutControlGroup4;
            layoutControl4.Size = new System.Drawing.Size(409, 57);
            layoutControl4.TabIndex = 0;
            layoutControl4.Text = "layoutControl4";
            // 
            // dateEdit_AnticoncepcionSuspension
            // 
            dateEdit_AnticoncepcionSuspension.EditValue = null;
            dateEdit_AnticoncepcionSuspension.Location = new System.Drawing.Point(262, 28);
            dateEdit_AnticoncepcionSuspension.Name = "dateEdit_AnticoncepcionSuspension";
            dateEdit_AnticoncepcionSuspension.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            dateEdit_AnticoncepcionSuspension.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            dateEdit_AnticoncepcionSuspension.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] {
                new EditorButton()});
            dateEdit_AnticoncepcionSuspension.Size = new System.Drawing.Size(143, 20);
            dateEdit_AnticoncepcionSuspension.StyleController = layoutControl4;
            dateEdit_AnticoncepcionSuspension.TabIndex = 6;
            // 
            // dateEdit_AnticoncepcionInicio
            // 
            dateEdit_AnticoncepcionInicio.EditValue = null;
            dateEdit_AnticoncepcionInicio.Location = new System.Drawing.Point(61, 28);
            dateEdit_AnticoncepcionInicio.Name = "dateEdit_AnticoncepcionInicio";
            dateEdit_AnticoncepcionInicio.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            dateEdit_AnticoncepcionInicio.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            dateEdit_AnticoncepcionInicio.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] {
                new EditorButton()});
            dateEdit_AnticoncepcionInicio.Size = new System.Drawing.Size(140, 20);
            dateEdit_AnticoncepcionInicio.StyleController = layoutControl4;
            dateEdit_AnticoncepcionInicio.TabIndex = 5;
            // 
            // textEdit_Anticoncepcion
            // 
            textEdit_Anticoncepcion.Location = new System.Drawing.Point(61, 4);
            textEdit_Anticoncepcion.Name = "textEdit_Anticoncepcion";
            textEdit_Anticoncepcion.Properties.MaxLength = 100;
            textEdit_Anticoncepcion.Size = new System.Drawing.Size(344, 20);
            textEdit_Anticoncepcion.StyleController = layoutControl4;
            textEdit_Anticoncepcion.TabIndex = 4;
            // 
            // layoutControlGroup4
            // 
            layoutControlGroup4.CustomizationFormText = "layoutControlGroup4";
            layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup4.GroupBordersVisible = false;
            layoutControlGroup4.Items.AddRange(new BaseLayoutItem[] {
                layoutControlItem28,
                layoutControlItem29,
                layoutControlItem30});
            layoutControlGroup4.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup4.Name = "Root";
            layoutControlGroup4.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            layoutControlGroup4.Size = new System.Drawing.Size(409, 57);
            layoutControlGroup4.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup4.Text = "Root";
            layoutControlGroup4.TextVisible = false;
            // 
            // checkedListBoxControl_ETS
            // 
            checkedListBoxControl_ETS.CheckOnClick = true;
            checkedListBoxControl_ETS.Items.AddRange(new CheckedListBoxItem[] {
                new CheckedListBoxItem("Cervicitis mucopurulenta", "Cervicitis mucopurulenta"),
                new CheckedListBoxItem("Chancroide", "Chancroide"),
                new CheckedListBoxItem("Clamidia", "Clamidia"),
                new CheckedListBoxItem("Enfermedad inflamatoria pélvica (EIP)", "Enfermedad inflamatoria pélvica (EIP)"),
                new CheckedListBoxItem("Gonorrea", "Gonorrea"),
                new CheckedListBoxItem("Hepatitis", "Hepatitis"),
                new CheckedListBoxItem("Herpes", "Herpes"),
                new CheckedListBoxItem("Linfogranuloma venéreo (LGV)", "Linfogranuloma venéreo (LGV)"),
                new CheckedListBoxItem("Molusco contagioso", "Molusco contagioso"),
                new CheckedListBoxItem("Piojos “ladillas” públicos", "Piojos “ladillas” públicos"),
                new CheckedListBoxItem("Sarna", "Sarna"),
                new CheckedListBoxItem("Sífilis", "Sífilis"),
                new CheckedListBoxItem("Tricomoniasis", "Tricomoniasis"),
                new CheckedListBoxItem("Vaginosis Bacteriana (VB)", "Vaginosis Bacteriana (VB)"),
                new CheckedListBoxItem("VIH", "VIH"),
                new CheckedListBoxItem("Virus del papiloma humano (VPH)", "Virus del papiloma humano (VPH)")});
            checkedListBoxControl_ETS.Location = new System.Drawing.Point(88, 175);
            checkedListBoxControl_ETS.Name = "checkedListBoxControl_ETS";
            checkedListBoxControl_ETS.Size = new System.Drawing.Size(329, 106);
            checkedListBoxControl_ETS.StyleController = layoutControl1;
            checkedListBoxControl_ETS.TabIndex = 23;
            // 
            // checkEdit_Vaginitis
            // 
            checkEdit_Vaginitis.Location = new System.Drawing.Point(2, 175);
            checkEdit_Vaginitis.Name = "checkEdit_Vaginitis";
            checkEdit_Vaginitis.Properties.Caption = "Vaginitis";
            checkEdit_Vaginitis.Size = new System.Drawing.Size(82, 19);
            checkEdit_Vaginitis.StyleController = layoutControl1;
            checkEdit_Vaginitis.TabIndex = 22;
            // 
            // dateEdit_FUC
            // 
            dateEdit_FUC.EditValue = null;
            dateEdit_FUC.Location = new System.Drawing.Point(263, 50);
            dateEdit_FUC.Name = "dateEdit_FUC";
            dateEdit_FUC.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            dateEdit_FUC.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            dateEdit_FUC.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] {
                new EditorButton()});
            dateEdit_FUC.Size = new System.Drawing.Size(87, 20);
            dateEdit_FUC.StyleController = layoutControl1;
            dateEdit_FUC.TabIndex = 20;
            // 
            // dateEdit_FUM
            // 
            dateEdit_FUM.EditValue = null;
            dateEdit_FUM.Location = new System.Drawing.Point(93, 50);
            dateEdit_FUM.Name = "dateEdit_FUM";
            dateEdit_FUM.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            dateEdit_FUM.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            dateEdit_FUM.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] {
                new EditorButton()});
            dateEdit_FUM.Size = new System.Drawing.Size(83, 20);
            dateEdit_FUM.StyleController = layoutControl1;
            dateEdit_FUM.TabIndex = 11;
            // 
            // pictureEdit1
            // 
            pictureEdit1.EditValue = Resources.information_help;
            pictureEdit1.Location = new System.Drawing.Point(231, 28);
            pictureEdit1.Name = "pictureEdit1";
            pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            pictureEdit1.Properties.BorderStyle = BorderStyles.NoBorder;
            pictureEdit1.Properties.SizeMode = PictureSizeMode.Squeeze;
            pictureEdit1.Size = new System.Drawing.Size(16, 16);
            pictureEdit1.StyleController = layoutControl1;
            pictureEdit1.TabIndex = 10;
            pictureEdit1.ToolTip = "#-#/#-#";
            // 
            // textEdit_FormulaMenstrual
            // 
            textEdit_FormulaMenstrual.Location = new System.Drawing.Point(93, 26);
            textEdit_FormulaMenstrual.Name = "textEdit_FormulaMenstrual";
            textEdit_FormulaMenstrual.Properties.Mask.EditMask = "[0-9]{1,2}-[0-9]{1,2}/[0-9]{1,2}-[0-9]{1,2}";
            textEdit_FormulaMenstrual.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            textEdit_FormulaMenstrual.Properties.MaxLength = 11;
            textEdit_FormulaMenstrual.Size = new System.Drawing.Size(132, 20);
            textEdit_FormulaMenstrual.StyleController = layoutControl1;
            textEdit_FormulaMenstrual.TabIndex = 5;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] {
                layoutControlItem4,
                layoutControlItem5,
                layoutControlItem6,
                emptySpaceItem1,
                layoutControlItem7,
                layoutControlItem8,
                layoutControlItem22,
                layoutControlItem23,
                layoutControlItem24,
                layoutControlItem25,
                layoutControlItem26,
                layoutControlItem27,
                layoutControlItem9,
                emptySpaceItem3,
                layoutControlItem10,
                emptySpaceItem2,
                emptySpaceItem5,
                emptySpaceItem6});
            layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup1.Name = "Root";
            layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup1.Size = new System.Drawing.Size(419, 478);
            layoutControlGroup1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup1.Text = "Root";
            layoutControlGroup1.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            emptySpaceItem1.Location = new System.Drawing.Point(251, 24);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(168, 24);
            emptySpaceItem1.Text = "emptySpaceItem1";
            emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            emptySpaceItem3.Location = new System.Drawing.Point(0, 196);
            emptySpaceItem3.Name = "emptySpaceItem3";
            emptySpaceItem3.Size = new System.Drawing.Size(86, 87);
            emptySpaceItem3.Text = "emptySpaceItem3";
            emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            emptySpaceItem2.Location = new System.Drawing.Point(352, 0);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new System.Drawing.Size(67, 24);
            emptySpaceItem2.Text = "emptySpaceItem2";
            emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem5
            // 
            emptySpaceItem5.CustomizationFormText = "emptySpaceItem5";
            emptySpaceItem5.Location = new System.Drawing.Point(352, 48);
            emptySpaceItem5.Name = "emptySpaceItem5";
            emptySpaceItem5.Size = new System.Drawing.Size(67, 24);
            emptySpaceItem5.Text = "emptySpaceItem5";
            emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem6
            // 
            emptySpaceItem6.CustomizationFormText = "emptySpaceItem6";
            emptySpaceItem6.Location = new System.Drawing.Point(352, 149);
            emptySpaceItem6.Name = "emptySpaceItem6";
            emptySpaceItem6.Size = new System.Drawing.Size(67, 24);
            emptySpaceItem6.Text = "emptySpaceItem6";
            emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.AppearanceItemCaption.Options.UseTextOptions = true;
            layoutControlItem1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            layoutControlItem1.Control = lue_AlteracionFrecuencia;
            layoutControlItem1.CustomizationFormText = "de frecuencia";
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(405, 24);
            layoutControlItem1.Text = "de frecuencia";
            layoutControlItem1.TextSize = new System.Drawing.Size(65, 13);
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.AppearanceItemCaption.Options.UseTextOptions = true;
            layoutControlItem3.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            layoutControlItem3.Control = lue_AlteracionDuracion;
            layoutControlItem3.CustomizationFormText = "de duraciión";
            layoutControlItem3.Location = new System.Drawing.Point(0, 24);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new System.Drawing.Size(202, 25);
            layoutControlItem3.Text = "de duraciión";
            layoutControlItem3.TextSize = new System.Drawing.Size(65, 13);
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.AppearanceItemCaption.Options.UseTextOptions = true;
            layoutControlItem2.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            layoutControlItem2.Control = lue_AlteracionCantidad;
            layoutControlItem2.CustomizationFormText = "de cantidad";
            layoutControlItem2.Location = new System.Drawing.Point(202, 24);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(203, 25);
            layoutControlItem2.Text = "de cantidad";
            layoutControlItem2.TextSize = new System.Drawing.Size(65, 13);
            // 
            // layoutControlItem28
            // 
            layoutControlItem28.AppearanceItemCaption.Options.UseTextOptions = true;
            layoutControlItem28.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            layoutControlItem28.Control = textEdit_Anticoncepcion;
            layoutControlItem28.CustomizationFormText = "layoutControlItem28";
            layoutControlItem28.Location = new System.Drawing.Point(0, 0);
            layoutControlItem28.Name = "layoutControlItem28";
            layoutControlItem28.Size = new System.Drawing.Size(405, 24);
            layoutControlItem28.Text = "Tipo";
            layoutControlItem28.TextSize = new System.Drawing.Size(54, 13);
            // 
            // layoutControlItem29
            // 
            layoutControlItem29.AppearanceItemCaption.Options.UseTextOptions = true;
            layoutControlItem29.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            layoutControlItem29.Control = dateEdit_AnticoncepcionInicio;
            layoutControlItem29.CustomizationFormText = "layoutControlItem29";
            layoutControlItem29.Location = new System.Drawing.Point(0, 24);
            layoutControlItem29.Name = "layoutControlItem29";
            layoutControlItem29.Size = new System.Drawing.Size(201, 29);
            layoutControlItem29.Text = "Inicio";
            layoutControlItem29.TextSize = new System.Drawing.Size(54, 13);
            // 
            // layoutControlItem30
            // 
            layoutControlItem30.AppearanceItemCaption.Options.UseTextOptions = true;
            layoutControlItem30.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            layoutControlItem30.Control = dateEdit_AnticoncepcionSuspension;
            layoutControlItem30.CustomizationFormText = "layoutControlItem30";
            layoutControlItem30.Location = new System.Drawing.Point(201, 24);
            layoutControlItem30.Name = "layoutControlItem30";
            layoutControlItem30.Size = new System.Drawing.Size(204, 29);
            layoutControlItem30.Text = "Suspención";
            layoutControlItem30.TextSize = new System.Drawing.Size(54, 13);
            // 
            // spinEdit_NoParejas
            // 
            spinEdit_NoParejas.CausesValidation = false;
            spinEdit_NoParejas.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            spinEdit_NoParejas.Location = new System.Drawing.Point(269, 151);
            spinEdit_NoParejas.Name = "spinEdit_NoParejas";
            spinEdit_NoParejas.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            spinEdit_NoParejas.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton()});
            spinEdit_NoParejas.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.None;
            spinEdit_NoParejas.Properties.Mask.EditMask = "n0";
            spinEdit_NoParejas.Properties.Mask.SaveLiteral = false;
            spinEdit_NoParejas.Properties.Mask.ShowPlaceHolders = false;
            spinEdit_NoParejas.Properties.MaxValue = new decimal(new int[] { 200, 0, 0, 0 });
            spinEdit_NoParejas.Size = new System.Drawing.Size(81, 20);
            spinEdit_NoParejas.StyleController = layoutControl1;
            spinEdit_NoParejas.TabIndex = 21;
            // 
            // spinEdit_InicioVidaSexual
            // 
            spinEdit_InicioVidaSexual.CausesValidation = false;
            spinEdit_InicioVidaSexual.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            spinEdit_InicioVidaSexual.Location = new System.Drawing.Point(93, 151);
            spinEdit_InicioVidaSexual.Name = "spinEdit_InicioVidaSexual";
            spinEdit_InicioVidaSexual.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            spinEdit_InicioVidaSexual.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton()});
            spinEdit_InicioVidaSexual.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.None;
            spinEdit_InicioVidaSexual.Properties.Mask.EditMask = "n0";
            spinEdit_InicioVidaSexual.Properties.Mask.SaveLiteral = false;
            spinEdit_InicioVidaSexual.Properties.Mask.ShowPlaceHolders = false;
            spinEdit_InicioVidaSexual.Properties.MaxValue = new decimal(new int[] { 99, 0, 0, 0 });
            spinEdit_InicioVidaSexual.Size = new System.Drawing.Size(81, 20);
            spinEdit_InicioVidaSexual.StyleController = layoutControl1;
            spinEdit_InicioVidaSexual.TabIndex = 1;
            spinEdit_InicioVidaSexual.ToolTip = "Edad en la que inicio la vida sexual del paciente";
            // 
            // spinEdit_Menopausia
            // 
            spinEdit_Menopausia.CausesValidation = false;
            spinEdit_Menopausia.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            spinEdit_Menopausia.Location = new System.Drawing.Point(269, 2);
            spinEdit_Menopausia.Name = "spinEdit_Menopausia";
            spinEdit_Menopausia.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            spinEdit_Menopausia.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton()});
            spinEdit_Menopausia.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.None;
            spinEdit_Menopausia.Properties.Mask.EditMask = "n0";
            spinEdit_Menopausia.Properties.Mask.SaveLiteral = false;
            spinEdit_Menopausia.Properties.Mask.ShowPlaceHolders = false;
            spinEdit_Menopausia.Properties.MaxValue = new decimal(new int[] { 99, 0, 0, 0 });
            spinEdit_Menopausia.Size = new System.Drawing.Size(81, 20);
            spinEdit_Menopausia.StyleController = layoutControl1;
            spinEdit_Menopausia.TabIndex = 12;
            // 
            // spinEdit_Menarca
            // 
            spinEdit_Menarca.CausesValidation = false;
            spinEdit_Menarca.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            spinEdit_Menarca.Location = new System.Drawing.Point(93, 2);
            spinEdit_Menarca.Name = "spinEdit_Menarca";
            spinEdit_Menarca.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            spinEdit_Menarca.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton()});
            spinEdit_Menarca.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.None;
            spinEdit_Menarca.Properties.Mask.EditMask = "n0";
            spinEdit_Menarca.Properties.Mask.SaveLiteral = false;
            spinEdit_Menarca.Properties.Mask.ShowPlaceHolders = false;
            spinEdit_Menarca.Properties.MaxValue = new decimal(new int[] { 99, 0, 0, 0 });
            spinEdit_Menarca.Size = new System.Drawing.Size(81, 20);
            spinEdit_Menarca.StyleController = layoutControl1;
            spinEdit_Menarca.TabIndex = 4;
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.AppearanceItemCaption.Options.UseTextOptions = true;
            layoutControlItem4.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            layoutControlItem4.Control = textEdit_FormulaMenstrual;
            layoutControlItem4.CustomizationFormText = "Fórmula menstrual";
            layoutControlItem4.Location = new System.Drawing.Point(0, 24);
            layoutControlItem4.MaxSize = new System.Drawing.Size(227, 24);
            layoutControlItem4.MinSize = new System.Drawing.Size(227, 24);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new System.Drawing.Size(227, 24);
            layoutControlItem4.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItem4.Text = "Fórmula menstrual";
            layoutControlItem4.TextSize = new System.Drawing.Size(88, 13);
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.AppearanceItemCaption.Options.UseTextOptions = true;
            layoutControlItem5.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            layoutControlItem5.Control = spinEdit_Menarca;
            layoutControlItem5.CustomizationFormText = "Menarca";
            layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            layoutControlItem5.MaxSize = new System.Drawing.Size(176, 24);
            layoutControlItem5.MinSize = new System.Drawing.Size(176, 24);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Size = new System.Drawing.Size(176, 24);
            layoutControlItem5.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItem5.Text = "Menarca";
            layoutControlItem5.TextSize = new System.Drawing.Size(88, 13);
            // 
            // layoutControlItem6
            // 
            layoutControlItem6.Control = pictureEdit1;
            layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            layoutControlItem6.Location = new System.Drawing.Point(227, 24);
            layoutControlItem6.MaxSize = new System.Drawing.Size(24, 24);
            layoutControlItem6.MinSize = new System.Drawing.Size(24, 24);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.Size = new System.Drawing.Size(24, 24);
            layoutControlItem6.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItem6.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            layoutControlItem6.Text = "layoutControlItem6";
            layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem6.TextToControlDistance = 0;
            layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            layoutControlItem7.AppearanceItemCaption.Options.UseTextOptions = true;
            layoutControlItem7.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            layoutControlItem7.Control = dateEdit_FUM;
            layoutControlItem7.CustomizationFormText = "F.U.M";
            layoutControlItem7.Location = new System.Drawing.Point(0, 48);
            layoutControlItem7.MaxSize = new System.Drawing.Size(178, 24);
            layoutControlItem7.MinSize = new System.Drawing.Size(178, 24);
            layoutControlItem7.Name = "layoutControlItem7";
            layoutControlItem7.OptionsToolTip.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            layoutControlItem7.OptionsToolTip.ToolTipTitle = "Fecha Ultima Menstruación";
            layoutControlItem7.Size = new System.Drawing.Size(178, 24);
            layoutControlItem7.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItem7.Text = "F.U.M";
            layoutControlItem7.TextSize = new System.Drawing.Size(88, 13);
            // 
            // layoutControlItem8
            // 
            layoutControlItem8.AppearanceItemCaption.Options.UseTextOptions = true;
            layoutControlItem8.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            layoutControlItem8.Control = spinEdit_Menopausia;
            layoutControlItem8.CustomizationFormText = "Menopausia";
            layoutControlItem8.Location = new System.Drawing.Point(176, 0);
            layoutControlItem8.MaxSize = new System.Drawing.Size(176, 24);
            layoutControlItem8.MinSize = new System.Drawing.Size(176, 24);
            layoutControlItem8.Name = "layoutControlItem8";
            layoutControlItem8.Size = new System.Drawing.Size(176, 24);
            layoutControlItem8.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItem8.Text = "Menopausia";
            layoutControlItem8.TextSize = new System.Drawing.Size(88, 13);
            // 
            // layoutControlItem22
            // 
            layoutControlItem22.AppearanceItemCaption.Options.UseTextOptions = true;
            layoutControlItem22.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            layoutControlItem22.Control = dateEdit_FUC;
            layoutControlItem22.CustomizationFormText = "F.U.Citología";
            layoutControlItem22.Location = new System.Drawing.Point(178, 48);
            layoutControlItem22.MaxSize = new System.Drawing.Size(174, 24);
            layoutControlItem22.MinSize = new System.Drawing.Size(174, 24);
            layoutControlItem22.Name = "layoutControlItem22";
            layoutControlItem22.OptionsToolTip.ToolTipTitle = "Fecha Ultima Citología";
            layoutControlItem22.Size = new System.Drawing.Size(174, 24);
            layoutControlItem22.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItem22.Text = "F.U.Citología";
            layoutControlItem22.TextAlignMode = TextAlignModeItem.CustomSize;
            layoutControlItem22.TextSize = new System.Drawing.Size(78, 13);
            layoutControlItem22.TextToControlDistance = 5;
            // 
            // layoutControlItem23
            // 
            layoutControlItem23.AppearanceItemCaption.Options.UseTextOptions = true;
            layoutControlItem23.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            layoutControlItem23.Control = spinEdit_InicioVidaSexual;
            layoutControlItem23.CustomizationFormText = "Inicio vida sexual";
            layoutControlItem23.Location = new System.Drawing.Point(0, 149);
            layoutControlItem23.MaxSize = new System.Drawing.Size(176, 24);
            layoutControlItem23.MinSize = new System.Drawing.Size(176, 24);
            layoutControlItem23.Name = "layoutControlItem23";
            layoutControlItem23.Size = new System.Drawing.Size(176, 24);
            layoutControlItem23.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItem23.Text = "Inicio vida sexual";
            layoutControlItem23.TextSize = new System.Drawing.Size(88, 13);
            // 
            // layoutControlItem24
            // 
            layoutControlItem24.AppearanceItemCaption.Options.UseTextOptions = true;
            layoutControlItem24.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            layoutControlItem24.Control = spinEdit_NoParejas;
            layoutControlItem24.CustomizationFormText = "No. Parejas";
            layoutControlItem24.Location = new System.Drawing.Point(176, 149);
            layoutControlItem24.MaxSize = new System.Drawing.Size(176, 24);
            layoutControlItem24.MinSize = new System.Drawing.Size(176, 24);
            layoutControlItem24.Name = "layoutControlItem24";
            layoutControlItem24.Size = new System.Drawing.Size(176, 24);
            layoutControlItem24.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItem24.Text = "No. Parejas";
            layoutControlItem24.TextSize = new System.Drawing.Size(88, 13);
            // 
            // layoutControlItem25
            // 
            layoutControlItem25.Control = checkEdit_Vaginitis;
            layoutControlItem25.CustomizationFormText = "layoutControlItem25";
            layoutControlItem25.Location = new System.Drawing.Point(0, 173);
            layoutControlItem25.MaxSize = new System.Drawing.Size(86, 23);
            layoutControlItem25.MinSize = new System.Drawing.Size(86, 23);
            layoutControlItem25.Name = "layoutControlItem25";
            layoutControlItem25.Size = new System.Drawing.Size(86, 23);
            layoutControlItem25.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItem25.Text = "layoutControlItem25";
            layoutControlItem25.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem25.TextToControlDistance = 0;
            layoutControlItem25.TextVisible = false;
            // 
            // layoutControlItem26
            // 
            layoutControlItem26.Control = checkedListBoxControl_ETS;
            layoutControlItem26.CustomizationFormText = "layoutControlItem26";
            layoutControlItem26.Location = new System.Drawing.Point(86, 173);
            layoutControlItem26.Name = "layoutControlItem26";
            layoutControlItem26.Size = new System.Drawing.Size(333, 110);
            layoutControlItem26.Text = "layoutControlItem26";
            layoutControlItem26.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem26.TextToControlDistance = 0;
            layoutControlItem26.TextVisible = false;
            // 
            // layoutControlItem27
            // 
            layoutControlItem27.Control = groupBox3;
            layoutControlItem27.CustomizationFormText = "layoutControlItem27";
            layoutControlItem27.Location = new System.Drawing.Point(0, 283);
            layoutControlItem27.Name = "layoutControlItem27";
            layoutControlItem27.Size = new System.Drawing.Size(419, 81);
            layoutControlItem27.Text = "layoutControlItem27";
            layoutControlItem27.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem27.TextToControlDistance = 0;
            layoutControlItem27.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            layoutControlItem9.Control = groupBox1;
            layoutControlItem9.CustomizationFormText = "layoutControlItem9";
            layoutControlItem9.Location = new System.Drawing.Point(0, 72);
            layoutControlItem9.Name = "layoutControlItem9";
            layoutControlItem9.Size = new System.Drawing.Size(419, 77);
            layoutControlItem9.Text = "layoutControlItem9";
            layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem9.TextToControlDistance = 0;
            layoutControlItem9.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            layoutControlItem10.Control = memoEdit_Observaciones;
            layoutControlItem10.CustomizationFormText = "Observaciones";
            layoutControlItem10.Location = new System.Drawing.Point(0, 364);
            layoutControlItem10.Name = "layoutControlItem10";
            layoutControlItem10.Size = new System.Drawing.Size(419, 114);
            layoutControlItem10.Text = "Observaciones";
            layoutControlItem10.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem10.TextSize = new System.Drawing.Size(88, 13);
            // 
            // CtrlGinecologicos
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(layoutControl1);
            LookAndFeel.SkinName = "Black";
            Name = "CtrlGinecologicos";
            Padding = new System.Windows.Forms.Padding(2);
            Size = new System.Drawing.Size(423, 482);
            ((ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)memoEdit_Observaciones.Properties).EndInit();
            groupBox1.ResumeLayout(false);
            ((ISupportInitialize)layoutControl2).EndInit();
            layoutControl2.ResumeLayout(false);
            ((ISupportInitialize)lue_AlteracionFrecuencia.Properties).EndInit();
            ((ISupportInitialize)lue_AlteracionCantidad.Properties).EndInit();
            ((ISupportInitialize)lue_AlteracionDuracion.Properties).EndInit();
            ((ISupportInitialize)layoutControlGroup2).EndInit();
            groupBox3.ResumeLayout(false);
            ((ISupportInitialize)layoutControl4).EndInit();
            layoutControl4.ResumeLayout(false);
            ((ISupportInitialize)dateEdit_AnticoncepcionSuspension.Properties.VistaTimeProperties).EndInit();
            ((ISupportInitialize)dateEdit_AnticoncepcionSuspension.Properties).EndInit();
            ((ISupportInitialize)dateEdit_AnticoncepcionInicio.Properties.VistaTimeProperties).EndInit();
            ((ISupportInitialize)dateEdit_AnticoncepcionInicio.Properties).EndInit();
            ((ISupportInitialize)textEdit_Anticoncepcion.Properties).EndInit();
            ((ISupportInitialize)layoutControlGroup4).EndInit();
            ((ISupportInitialize)checkedListBoxControl_ETS).EndInit();
            ((ISupportInitialize)checkEdit_Vaginitis.Properties).EndInit();
            ((ISupportInitialize)dateEdit_FUC.Properties.VistaTimeProperties).EndInit();
            ((ISupportInitialize)dateEdit_FUC.Properties).EndInit();
            ((ISupportInitialize)dateEdit_FUM.Properties.VistaTimeProperties).EndInit();
            ((ISupportInitialize)dateEdit_FUM.Properties).EndInit();
            ((ISupportInitialize)pictureEdit1.Properties).EndInit();
            ((ISupportInitialize)textEdit_FormulaMenstrual.Properties).EndInit();
            ((ISupportInitialize)layoutControlGroup1).EndInit();
            ((ISupportInitialize)emptySpaceItem1).EndInit();
            ((ISupportInitialize)emptySpaceItem3).EndInit();
            ((ISupportInitialize)emptySpaceItem2).EndInit();
            ((ISupportInitialize)emptySpaceItem5).EndInit();
            ((ISupportInitialize)emptySpaceItem6).EndInit();
            ((ISupportInitialize)layoutControlItem1).EndInit();
            ((ISupportInitialize)layoutControlItem3).EndInit();
            ((ISupportInitialize)layoutControlItem2).EndInit();
            ((ISupportInitialize)layoutControlItem28).EndInit();
            ((ISupportInitialize)layoutControlItem29).EndInit();
            ((ISupportInitialize)layoutControlItem30).EndInit();
            ((ISupportInitialize)spinEdit_NoParejas.Properties).EndInit();
            ((ISupportInitialize)spinEdit_InicioVidaSexual.Properties).EndInit();
            ((ISupportInitialize)spinEdit_Menopausia.Properties).EndInit();
            ((ISupportInitialize)spinEdit_Menarca.Properties).EndInit();
            ((ISupportInitialize)layoutControlItem4).EndInit();
            ((ISupportInitialize)layoutControlItem5).EndInit();
            ((ISupportInitialize)layoutControlItem6).EndInit();
            ((ISupportInitialize)layoutControlItem7).EndInit();
            ((ISupportInitialize)layoutControlItem8).EndInit();
            ((ISupportInitialize)layoutControlItem22).EndInit();
            ((ISupportInitialize)layoutControlItem23).EndInit();
            ((ISupportInitialize)layoutControlItem24).EndInit();
            ((ISupportInitialize)layoutControlItem25).EndInit();
            ((ISupportInitialize)layoutControlItem26).EndInit();
            ((ISupportInitialize)layoutControlItem27).EndInit();
            ((ISupportInitialize)layoutControlItem9).EndInit();
            ((ISupportInitialize)layoutControlItem10).EndInit();
            ResumeLayout(false);
        }
    }
}
