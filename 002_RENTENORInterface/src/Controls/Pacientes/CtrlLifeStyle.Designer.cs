namespace RENTENOR.Interface.Controls.Pacientes
{
    partial class CtrlLifeStyle
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtDietInfo = new DevExpress.XtraEditors.MemoEdit();
            this.chkDiet = new DevExpress.XtraEditors.CheckEdit();
            this.chkSoftDrinks = new DevExpress.XtraEditors.CheckEdit();
            this.txtCoffeeCupsPerDay = new DevExpress.XtraEditors.SpinEdit();
            this.chkCoffee = new DevExpress.XtraEditors.CheckEdit();
            this.txtMealsPerDay = new DevExpress.XtraEditors.SpinEdit();
            this.chkEatsBreakfast = new DevExpress.XtraEditors.CheckEdit();
            this.txtHoursOfSleep = new DevExpress.XtraEditors.SpinEdit();
            this.chkSleepsAtDayTime = new DevExpress.XtraEditors.CheckEdit();
            this.txtExcerciseMinutesPerDay = new DevExpress.XtraEditors.SpinEdit();
            this.chkExcercise = new DevExpress.XtraEditors.CheckEdit();
            this.btnAgregarDroga = new DevExpress.XtraEditors.SimpleButton();
            this.btnEliminarDroga = new DevExpress.XtraEditors.SimpleButton();
            this.gcDrugs = new DevExpress.XtraGrid.GridControl();
            this.gvDrugs = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.chkIvDrugUser = new DevExpress.XtraEditors.CheckEdit();
            this.txtAgeQuitDrugs = new DevExpress.XtraEditors.SpinEdit();
            this.txtAgeStartedDrugs = new DevExpress.XtraEditors.SpinEdit();
            this.chkExDrugAddict = new DevExpress.XtraEditors.CheckEdit();
            this.chkDrugHabits = new DevExpress.XtraEditors.CheckEdit();
            this.chkExAlcoholic = new DevExpress.XtraEditors.CheckEdit();
            this.txtAgeQuitToDrink = new DevExpress.XtraEditors.SpinEdit();
            this.txtAgeStartedToDrink = new DevExpress.XtraEditors.SpinEdit();
            this.txtLiquorPerDay = new DevExpress.XtraEditors.SpinEdit();
            this.txtWinePerday = new DevExpress.XtraEditors.SpinEdit();
            this.txtBeersPerDay = new DevExpress.XtraEditors.SpinEdit();
            this.chkDrinksAlcohol = new DevExpress.XtraEditors.CheckEdit();
            this.chkPassiveSmoker = new DevExpress.XtraEditors.CheckEdit();
            this.txtAgeQuitToSmoke = new DevExpress.XtraEditors.SpinEdit();
            this.txtAgeStartedToSmoke = new DevExpress.XtraEditors.SpinEdit();
            this.chkExSmoker = new DevExpress.XtraEditors.CheckEdit();
            this.txtCigarretesADay = new DevExpress.XtraEditors.SpinEdit();
            this.chkSmokes = new DevExpress.XtraEditors.CheckEdit();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.groupControl6 = new DevExpress.XtraEditors.GroupControl();
            this.checkedComboBoxEdit_SituacionesPersonales = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.checkEdit_AutonomiaTrabajo = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.memoEdit_ActividadesDiaLibre = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.memoEdit_TurnosTrabajo = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl5 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_FrecuenciaDeporte = new DevExpress.XtraEditors.TextEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_DeporteQuePractica = new DevExpress.XtraEditors.TextEdit();
            this.checkEdit_PracticaDeporte = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.txtDietInfo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDiet.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSoftDrinks.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCoffeeCupsPerDay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCoffee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMealsPerDay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEatsBreakfast.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHoursOfSleep.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSleepsAtDayTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExcerciseMinutesPerDay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkExcercise.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDrugs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDrugs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIvDrugUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAgeQuitDrugs.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAgeStartedDrugs.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkExDrugAddict.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDrugHabits.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkExAlcoholic.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAgeQuitToDrink.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAgeStartedToDrink.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLiquorPerDay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWinePerday.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBeersPerDay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDrinksAlcohol.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPassiveSmoker.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAgeQuitToSmoke.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAgeStartedToSmoke.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkExSmoker.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCigarretesADay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSmokes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl6)).BeginInit();
            this.groupControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboBoxEdit_SituacionesPersonales.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_AutonomiaTrabajo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_ActividadesDiaLibre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_TurnosTrabajo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).BeginInit();
            this.groupControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
            this.groupControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_FrecuenciaDeporte.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_DeporteQuePractica.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_PracticaDeporte.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            this.SuspendLayout();
            // 
            // txtDietInfo
            // 
            this.txtDietInfo.Location = new System.Drawing.Point(168, 98);
            this.txtDietInfo.Name = "txtDietInfo";
            this.txtDietInfo.Size = new System.Drawing.Size(269, 33);
            this.txtDietInfo.TabIndex = 14;
            this.txtDietInfo.EditValueChanged += new System.EventHandler(this.TxtDietInfoEditValueChanged);
            // 
            // chkDiet
            // 
            this.chkDiet.Location = new System.Drawing.Point(5, 105);
            this.chkDiet.Name = "chkDiet";
            this.chkDiet.Properties.Caption = "¿Sigue alguna dieta?";
            this.chkDiet.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkDiet.Size = new System.Drawing.Size(141, 19);
            this.chkDiet.TabIndex = 11;
            this.chkDiet.CheckedChanged += new System.EventHandler(this.ChkDietCheckedChanged);
            // 
            // chkSoftDrinks
            // 
            this.chkSoftDrinks.Location = new System.Drawing.Point(5, 80);
            this.chkSoftDrinks.Name = "chkSoftDrinks";
            this.chkSoftDrinks.Properties.Caption = "¿Toma refresco?";
            this.chkSoftDrinks.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkSoftDrinks.Size = new System.Drawing.Size(141, 19);
            this.chkSoftDrinks.TabIndex = 10;
            this.chkSoftDrinks.CheckedChanged += new System.EventHandler(this.ChkSoftDrinksCheckedChanged);
            // 
            // txtCoffeeCupsPerDay
            // 
            this.txtCoffeeCupsPerDay.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCoffeeCupsPerDay.Location = new System.Drawing.Point(387, 54);
            this.txtCoffeeCupsPerDay.Name = "txtCoffeeCupsPerDay";
            this.txtCoffeeCupsPerDay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtCoffeeCupsPerDay.Size = new System.Drawing.Size(50, 20);
            this.txtCoffeeCupsPerDay.TabIndex = 13;
            this.txtCoffeeCupsPerDay.EditValueChanged += new System.EventHandler(this.TxtCoffeeCupsPerDayEditValueChanged);
            // 
            // chkCoffee
            // 
            this.chkCoffee.Location = new System.Drawing.Point(5, 55);
            this.chkCoffee.Name = "chkCoffee";
            this.chkCoffee.Properties.Caption = "¿Toma café?";
            this.chkCoffee.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkCoffee.Size = new System.Drawing.Size(141, 19);
            this.chkCoffee.TabIndex = 9;
            this.chkCoffee.CheckedChanged += new System.EventHandler(this.ChkCoffeeCheckedChanged);
            // 
            // txtMealsPerDay
            // 
            this.txtMealsPerDay.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtMealsPerDay.Location = new System.Drawing.Point(387, 25);
            this.txtMealsPerDay.Name = "txtMealsPerDay";
            this.txtMealsPerDay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtMealsPerDay.Size = new System.Drawing.Size(50, 20);
            this.txtMealsPerDay.TabIndex = 12;
            this.txtMealsPerDay.EditValueChanged += new System.EventHandler(this.TxtMealsPerDayEditValueChanged);
            // 
            // chkEatsBreakfast
            // 
            this.chkEatsBreakfast.Location = new System.Drawing.Point(5, 30);
            this.chkEatsBreakfast.Name = "chkEatsBreakfast";
            this.chkEatsBreakfast.Properties.Caption = "¿Desayuna?";
            this.chkEatsBreakfast.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkEatsBreakfast.Size = new System.Drawing.Size(141, 19);
            this.chkEatsBreakfast.TabIndex = 8;
            this.chkEatsBreakfast.CheckedChanged += new System.EventHandler(this.ChkEatsBreakfastCheckedChanged);
            // 
            // txtHoursOfSleep
            // 
            this.txtHoursOfSleep.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtHoursOfSleep.Location = new System.Drawing.Point(387, 141);
            this.txtHoursOfSleep.Name = "txtHoursOfSleep";
            this.txtHoursOfSleep.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtHoursOfSleep.Size = new System.Drawing.Size(50, 20);
            this.txtHoursOfSleep.TabIndex = 7;
            this.txtHoursOfSleep.EditValueChanged += new System.EventHandler(this.TxtHoursOfSleepEditValueChanged);
            // 
            // chkSleepsAtDayTime
            // 
            this.chkSleepsAtDayTime.Location = new System.Drawing.Point(5, 142);
            this.chkSleepsAtDayTime.Name = "chkSleepsAtDayTime";
            this.chkSleepsAtDayTime.Properties.Caption = "¿Duerme durante el día?";
            this.chkSleepsAtDayTime.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkSleepsAtDayTime.Size = new System.Drawing.Size(141, 19);
            this.chkSleepsAtDayTime.TabIndex = 6;
            this.chkSleepsAtDayTime.CheckedChanged += new System.EventHandler(this.ChkSleepsAtDayTimeCheckedChanged);
            // 
            // txtExcerciseMinutesPerDay
            // 
            this.txtExcerciseMinutesPerDay.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtExcerciseMinutesPerDay.Location = new System.Drawing.Point(387, 24);
            this.txtExcerciseMinutesPerDay.Name = "txtExcerciseMinutesPerDay";
            this.txtExcerciseMinutesPerDay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtExcerciseMinutesPerDay.Size = new System.Drawing.Size(50, 20);
            this.txtExcerciseMinutesPerDay.TabIndex = 1;
            this.txtExcerciseMinutesPerDay.EditValueChanged += new System.EventHandler(this.TxtExcerciseMinutesPerDayEditValueChanged);
            // 
            // chkExcercise
            // 
            this.chkExcercise.Location = new System.Drawing.Point(5, 24);
            this.chkExcercise.Name = "chkExcercise";
            this.chkExcercise.Properties.Caption = "¿Realiza ejercicio?";
            this.chkExcercise.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkExcercise.Size = new System.Drawing.Size(141, 19);
            this.chkExcercise.TabIndex = 0;
            this.chkExcercise.CheckedChanged += new System.EventHandler(this.ChkExcerciseCheckedChanged);
            // 
            // btnAgregarDroga
            // 
            this.btnAgregarDroga.Image = global::RENTENOR.Interface.Properties.Resources.Add_16x16;
            this.btnAgregarDroga.Location = new System.Drawing.Point(286, 212);
            this.btnAgregarDroga.Name = "btnAgregarDroga";
            this.btnAgregarDroga.Size = new System.Drawing.Size(171, 24);
            this.btnAgregarDroga.TabIndex = 39;
            this.btnAgregarDroga.Text = "Agregar Droga En Uso/Usada";
            this.btnAgregarDroga.Click += new System.EventHandler(this.BtnAgregarDrogaClick);
            // 
            // btnEliminarDroga
            // 
            this.btnEliminarDroga.Image = global::RENTENOR.Interface.Properties.Resources.Delete_16x16;
            this.btnEliminarDroga.Location = new System.Drawing.Point(105, 212);
            this.btnEliminarDroga.Name = "btnEliminarDroga";
            this.btnEliminarDroga.Size = new System.Drawing.Size(171, 24);
            this.btnEliminarDroga.TabIndex = 38;
            this.btnEliminarDroga.Text = "Eliminar Droga Seleccionada";
            this.btnEliminarDroga.Click += new System.EventHandler(this.BtnEliminarDrogaClick);
            // 
            // gcDrugs
            // 
            this.gcDrugs.Location = new System.Drawing.Point(5, 101);
            this.gcDrugs.MainView = this.gvDrugs;
            this.gcDrugs.Name = "gcDrugs";
            this.gcDrugs.Size = new System.Drawing.Size(452, 105);
            this.gcDrugs.TabIndex = 37;
            this.gcDrugs.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDrugs});
            // 
            // gvDrugs
            // 
            this.gvDrugs.Appearance.OddRow.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gvDrugs.Appearance.OddRow.Options.UseBackColor = true;
            this.gvDrugs.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvDrugs.GridControl = this.gcDrugs;
            this.gvDrugs.Name = "gvDrugs";
            this.gvDrugs.OptionsBehavior.Editable = false;
            this.gvDrugs.OptionsView.ColumnAutoWidth = false;
            this.gvDrugs.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gvDrugs.OptionsView.ShowGroupPanel = false;
            this.gvDrugs.PaintStyleName = "WindowsXP";
            // 
            // chkIvDrugUser
            // 
            this.chkIvDrugUser.Location = new System.Drawing.Point(5, 74);
            this.chkIvDrugUser.Name = "chkIvDrugUser";
            this.chkIvDrugUser.Properties.Caption = "¿Usa drogras intravenosa?";
            this.chkIvDrugUser.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkIvDrugUser.Size = new System.Drawing.Size(171, 19);
            this.chkIvDrugUser.TabIndex = 34;
            this.chkIvDrugUser.CheckedChanged += new System.EventHandler(this.ChkIvDrugUserCheckedChanged);
            // 
            // txtAgeQuitDrugs
            // 
            this.txtAgeQuitDrugs.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtAgeQuitDrugs.Location = new System.Drawing.Point(407, 50);
            this.txtAgeQuitDrugs.Name = "txtAgeQuitDrugs";
            this.txtAgeQuitDrugs.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtAgeQuitDrugs.Size = new System.Drawing.Size(50, 20);
            this.txtAgeQuitDrugs.TabIndex = 36;
            this.txtAgeQuitDrugs.EditValueChanged += new System.EventHandler(this.TxtAgeQuitDrugsEditValueChanged);
            // 
            // txtAgeStartedDrugs
            // 
            this.txtAgeStartedDrugs.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtAgeStartedDrugs.Location = new System.Drawing.Point(407, 25);
            this.txtAgeStartedDrugs.Name = "txtAgeStartedDrugs";
            this.txtAgeStartedDrugs.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtAgeStartedDrugs.Size = new System.Drawing.Size(50, 20);
            this.txtAgeStartedDrugs.TabIndex = 35;
            this.txtAgeStartedDrugs.EditValueChanged += new System.EventHandler(this.TxtAgeStartedDrugsEditValueChanged);
            // 
            // chkExDrugAddict
            // 
            this.chkExDrugAddict.Location = new System.Drawing.Point(5, 49);
            this.chkExDrugAddict.Name = "chkExDrugAddict";
            this.chkExDrugAddict.Properties.Caption = "¿Ex-adicto?";
            this.chkExDrugAddict.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkExDrugAddict.Size = new System.Drawing.Size(171, 19);
            this.chkExDrugAddict.TabIndex = 33;
            this.chkExDrugAddict.CheckedChanged += new System.EventHandler(this.ChkExDrugAddictCheckedChanged);
            // 
            // chkDrugHabits
            // 
            this.chkDrugHabits.Location = new System.Drawing.Point(5, 25);
            this.chkDrugHabits.Name = "chkDrugHabits";
            this.chkDrugHabits.Properties.Caption = "¿Consume algún tipo de droga?";
            this.chkDrugHabits.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkDrugHabits.Size = new System.Drawing.Size(171, 19);
            this.chkDrugHabits.TabIndex = 32;
            this.chkDrugHabits.CheckedChanged += new System.EventHandler(this.ChkDrugHabitsCheckedChanged);
            // 
            // chkExAlcoholic
            // 
            this.chkExAlcoholic.Location = new System.Drawing.Point(5, 52);
            this.chkExAlcoholic.Name = "chkExAlcoholic";
            this.chkExAlcoholic.Properties.Caption = "Ex-alcohólico";
            this.chkExAlcoholic.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkExAlcoholic.Size = new System.Drawing.Size(141, 19);
            this.chkExAlcoholic.TabIndex = 16;
            this.chkExAlcoholic.CheckedChanged += new System.EventHandler(this.ChkExAlcoholicCheckedChanged);
            // 
            // txtAgeQuitToDrink
            // 
            this.txtAgeQuitToDrink.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtAgeQuitToDrink.Location = new System.Drawing.Point(387, 53);
            this.txtAgeQuitToDrink.Name = "txtAgeQuitToDrink";
            this.txtAgeQuitToDrink.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtAgeQuitToDrink.Size = new System.Drawing.Size(50, 20);
            this.txtAgeQuitToDrink.TabIndex = 18;
            this.txtAgeQuitToDrink.EditValueChanged += new System.EventHandler(this.TxtAgeQuitToDrinkEditValueChanged);
            // 
            // txtAgeStartedToDrink
            // 
            this.txtAgeStartedToDrink.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtAgeStartedToDrink.Location = new System.Drawing.Point(387, 27);
            this.txtAgeStartedToDrink.Name = "txtAgeStartedToDrink";
            this.txtAgeStartedToDrink.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtAgeStartedToDrink.Size = new System.Drawing.Size(50, 20);
            this.txtAgeStartedToDrink.TabIndex = 17;
            this.txtAgeStartedToDrink.EditValueChanged += new System.EventHandler(this.TxtAgeStartedToDrinkEditValueChanged);
            // 
            // txtLiquorPerDay
            // 
            this.txtLiquorPerDay.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtLiquorPerDay.Location = new System.Drawing.Point(387, 104);
            this.txtLiquorPerDay.Name = "txtLiquorPerDay";
            this.txtLiquorPerDay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtLiquorPerDay.Size = new System.Drawing.Size(50, 20);
            this.txtLiquorPerDay.TabIndex = 20;
            this.txtLiquorPerDay.EditValueChanged += new System.EventHandler(this.TxtLiquorPerDayEditValueChanged);
            // 
            // txtWinePerday
            // 
            this.txtWinePerday.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtWinePerday.Location = new System.Drawing.Point(387, 79);
            this.txtWinePerday.Name = "txtWinePerday";
            this.txtWinePerday.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtWinePerday.Size = new System.Drawing.Size(50, 20);
            this.txtWinePerday.TabIndex = 19;
            this.txtWinePerday.EditValueChanged += new System.EventHandler(this.TxtWinePerdayEditValueChanged);
            // 
            // txtBeersPerDay
            // 
            this.txtBeersPerDay.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtBeersPerDay.Location = new System.Drawing.Point(387, 130);
            this.txtBeersPerDay.Name = "txtBeersPerDay";
            this.txtBeersPerDay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtBeersPerDay.Size = new System.Drawing.Size(50, 20);
            this.txtBeersPerDay.TabIndex = 21;
            this.txtBeersPerDay.EditValueChanged += new System.EventHandler(this.TxtBeersPerDayEditValueChanged);
            // 
            // chkDrinksAlcohol
            // 
            this.chkDrinksAlcohol.Location = new System.Drawing.Point(5, 27);
            this.chkDrinksAlcohol.Name = "chkDrinksAlcohol";
            this.chkDrinksAlcohol.Properties.Caption = "¿Consume alcohol?";
            this.chkDrinksAlcohol.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkDrinksAlcohol.Size = new System.Drawing.Size(141, 19);
            this.chkDrinksAlcohol.TabIndex = 15;
            this.chkDrinksAlcohol.CheckedChanged += new System.EventHandler(this.ChkDrinksAlcoholCheckedChanged);
            // 
            // chkPassiveSmoker
            // 
            this.chkPassiveSmoker.Location = new System.Drawing.Point(5, 79);
            this.chkPassiveSmoker.Name = "chkPassiveSmoker";
            this.chkPassiveSmoker.Properties.Caption = "¿Fumador pasivo?";
            this.chkPassiveSmoker.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkPassiveSmoker.Size = new System.Drawing.Size(141, 19);
            this.chkPassiveSmoker.TabIndex = 24;
            this.chkPassiveSmoker.CheckedChanged += new System.EventHandler(this.ChkPassiveSmokerCheckedChanged);
            // 
            // txtAgeQuitToSmoke
            // 
            this.txtAgeQuitToSmoke.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtAgeQuitToSmoke.Location = new System.Drawing.Point(407, 79);
            this.txtAgeQuitToSmoke.Name = "txtAgeQuitToSmoke";
            this.txtAgeQuitToSmoke.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtAgeQuitToSmoke.Size = new System.Drawing.Size(50, 20);
            this.txtAgeQuitToSmoke.TabIndex = 27;
            this.txtAgeQuitToSmoke.EditValueChanged += new System.EventHandler(this.TxtAgeQuitToSmokeEditValueChanged);
            // 
            // txtAgeStartedToSmoke
            // 
            this.txtAgeStartedToSmoke.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtAgeStartedToSmoke.Location = new System.Drawing.Point(407, 27);
            this.txtAgeStartedToSmoke.Name = "txtAgeStartedToSmoke";
            this.txtAgeStartedToSmoke.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtAgeStartedToSmoke.Size = new System.Drawing.Size(50, 20);
            this.txtAgeStartedToSmoke.TabIndex = 25;
            this.txtAgeStartedToSmoke.EditValueChanged += new System.EventHandler(this.TxtAgeStartedToSmokeEditValueChanged);
            // 
            // chkExSmoker
            // 
            this.chkExSmoker.Location = new System.Drawing.Point(5, 53);
            this.chkExSmoker.Name = "chkExSmoker";
            this.chkExSmoker.Properties.Caption = "¿Ex-fumador?";
            this.chkExSmoker.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkExSmoker.Size = new System.Drawing.Size(141, 19);
            this.chkExSmoker.TabIndex = 23;
            this.chkExSmoker.CheckedChanged += new System.EventHandler(this.ChkExSmokerCheckedChanged);
            // 
            // txtCigarretesADay
            // 
            this.txtCigarretesADay.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCigarretesADay.Location = new System.Drawing.Point(407, 53);
            this.txtCigarretesADay.Name = "txtCigarretesADay";
            this.txtCigarretesADay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtCigarretesADay.Size = new System.Drawing.Size(50, 20);
            this.txtCigarretesADay.TabIndex = 26;
            this.txtCigarretesADay.EditValueChanged += new System.EventHandler(this.TxtCigarretesADayEditValueChanged);
            // 
            // chkSmokes
            // 
            this.chkSmokes.Location = new System.Drawing.Point(5, 27);
            this.chkSmokes.Name = "chkSmokes";
            this.chkSmokes.Properties.Caption = "¿Fúma?";
            this.chkSmokes.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkSmokes.Size = new System.Drawing.Size(141, 19);
            this.chkSmokes.TabIndex = 22;
            this.chkSmokes.CheckedChanged += new System.EventHandler(this.ChkSmokesCheckedChanged);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(99, 0);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(23, 143);
            this.emptySpaceItem3.Text = "emptySpaceItem3";
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new System.Drawing.Point(286, 0);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(80, 143);
            this.emptySpaceItem4.Text = "emptySpaceItem4";
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.labelControl17);
            this.groupControl1.Controls.Add(this.textEdit_FrecuenciaDeporte);
            this.groupControl1.Controls.Add(this.labelControl16);
            this.groupControl1.Controls.Add(this.textEdit_DeporteQuePractica);
            this.groupControl1.Controls.Add(this.checkEdit_PracticaDeporte);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.chkExcercise);
            this.groupControl1.Controls.Add(this.chkSleepsAtDayTime);
            this.groupControl1.Controls.Add(this.txtHoursOfSleep);
            this.groupControl1.Controls.Add(this.txtExcerciseMinutesPerDay);
            this.groupControl1.Location = new System.Drawing.Point(2, 2);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(453, 178);
            this.groupControl1.TabIndex = 1;
            this.groupControl1.Text = "ACTIVIDAD FISICA";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.groupControl6);
            this.layoutControl1.Controls.Add(this.groupControl5);
            this.layoutControl1.Controls.Add(this.groupControl4);
            this.layoutControl1.Controls.Add(this.groupControl3);
            this.layoutControl1.Controls.Add(this.groupControl2);
            this.layoutControl1.Controls.Add(this.groupControl1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsFocus.EnableAutoTabOrder = false;
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(959, 597);
            this.layoutControl1.TabIndex = 6;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // groupControl6
            // 
            this.groupControl6.Controls.Add(this.checkedComboBoxEdit_SituacionesPersonales);
            this.groupControl6.Controls.Add(this.checkEdit_AutonomiaTrabajo);
            this.groupControl6.Controls.Add(this.labelControl21);
            this.groupControl6.Controls.Add(this.labelControl20);
            this.groupControl6.Controls.Add(this.memoEdit_ActividadesDiaLibre);
            this.groupControl6.Controls.Add(this.labelControl19);
            this.groupControl6.Controls.Add(this.memoEdit_TurnosTrabajo);
            this.groupControl6.Controls.Add(this.labelControl18);
            this.groupControl6.Location = new System.Drawing.Point(469, 129);
            this.groupControl6.Name = "groupControl6";
            this.groupControl6.Size = new System.Drawing.Size(478, 179);
            this.groupControl6.TabIndex = 5;
            this.groupControl6.Text = "OTROS";
            // 
            // checkedComboBoxEdit_SituacionesPersonales
            // 
            this.checkedComboBoxEdit_SituacionesPersonales.Location = new System.Drawing.Point(132, 135);
            this.checkedComboBoxEdit_SituacionesPersonales.Name = "checkedComboBoxEdit_SituacionesPersonales";
            this.checkedComboBoxEdit_SituacionesPersonales.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.checkedComboBoxEdit_SituacionesPersonales.Size = new System.Drawing.Size(325, 20);
            this.checkedComboBoxEdit_SituacionesPersonales.TabIndex = 31;
            // 
            // checkEdit_AutonomiaTrabajo
            // 
            this.checkEdit_AutonomiaTrabajo.Location = new System.Drawing.Point(5, 28);
            this.checkEdit_AutonomiaTrabajo.Name = "checkEdit_AutonomiaTrabajo";
            this.checkEdit_AutonomiaTrabajo.Properties.Caption = "¿Autonomía en el trabajo?";
            this.checkEdit_AutonomiaTrabajo.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.checkEdit_AutonomiaTrabajo.Size = new System.Drawing.Size(141, 19);
            this.checkEdit_AutonomiaTrabajo.TabIndex = 28;
            this.checkEdit_AutonomiaTrabajo.CheckedChanged += new System.EventHandler(this.checkEdit_AutonomiaTrabajo_CheckedChanged);
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(5, 138);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(83, 13);
            this.labelControl21.TabIndex = 6;
            this.labelControl21.Text = "Otras situaciones";
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(5, 96);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(116, 26);
            this.labelControl20.TabIndex = 4;
            this.labelControl20.Text = "¿Que actividades realiza \r\nen sus días libres?";
            // 
            // memoEdit_ActividadesDiaLibre
            // 
            this.memoEdit_ActividadesDiaLibre.Location = new System.Drawing.Point(132, 94);
            this.memoEdit_ActividadesDiaLibre.Name = "memoEdit_ActividadesDiaLibre";
            this.memoEdit_ActividadesDiaLibre.Size = new System.Drawing.Size(325, 33);
            this.memoEdit_ActividadesDiaLibre.TabIndex = 30;
            this.memoEdit_ActividadesDiaLibre.EditValueChanged += new System.EventHandler(this.memoEdit_ActividadesDiaLibre_EditValueChanged);
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(5, 60);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(94, 13);
            this.labelControl19.TabIndex = 2;
            this.labelControl19.Text = "Turno(s) de trabajo";
            // 
            // memoEdit_TurnosTrabajo
            // 
            this.memoEdit_TurnosTrabajo.Location = new System.Drawing.Point(132, 57);
            this.memoEdit_TurnosTrabajo.Name = "memoEdit_TurnosTrabajo";
            this.memoEdit_TurnosTrabajo.Size = new System.Drawing.Size(325, 33);
            this.memoEdit_TurnosTrabajo.TabIndex = 29;
            this.memoEdit_TurnosTrabajo.EditValueChanged += new System.EventHandler(this.memoEdit_TurnosTrabajo_EditValueChanged);
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(5, 34);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(0, 13);
            this.labelControl18.TabIndex = 1;
            // 
            // groupControl5
            // 
            this.groupControl5.Controls.Add(this.chkSmokes);
            this.groupControl5.Controls.Add(this.txtCigarretesADay);
            this.groupControl5.Controls.Add(this.chkExSmoker);
            this.groupControl5.Controls.Add(this.txtAgeQuitToSmoke);
            this.groupControl5.Controls.Add(this.txtAgeStartedToSmoke);
            this.groupControl5.Controls.Add(this.chkPassiveSmoker);
            this.groupControl5.Controls.Add(this.labelControl6);
            this.groupControl5.Controls.Add(this.labelControl7);
            this.groupControl5.Controls.Add(this.labelControl8);
            this.groupControl5.Location = new System.Drawing.Point(469, 2);
            this.groupControl5.Name = "groupControl5";
            this.groupControl5.Size = new System.Drawing.Size(478, 123);
            this.groupControl5.TabIndex = 4;
            this.groupControl5.Text = "TABAQUISMO";
            // 
            // groupControl4
            // 
            this.groupControl4.Controls.Add(this.chkEatsBreakfast);
            this.groupControl4.Controls.Add(this.labelControl5);
            this.groupControl4.Controls.Add(this.labelControl3);
            this.groupControl4.Controls.Add(this.labelControl4);
            this.groupControl4.Controls.Add(this.txtMealsPerDay);
            this.groupControl4.Controls.Add(this.txtDietInfo);
            this.groupControl4.Controls.Add(this.chkCoffee);
            this.groupControl4.Controls.Add(this.txtCoffeeCupsPerDay);
            this.groupControl4.Controls.Add(this.chkSoftDrinks);
            this.groupControl4.Controls.Add(this.chkDiet);
            this.groupControl4.Location = new System.Drawing.Point(2, 184);
            this.groupControl4.Name = "groupControl4";
            this.groupControl4.Size = new System.Drawing.Size(453, 146);
            this.groupControl4.TabIndex = 2;
            this.groupControl4.Text = "HBITOS ALIMENTICIOS";
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.labelControl15);
            this.groupControl3.Controls.Add(this.labelControl14);
            this.groupControl3.Controls.Add(this.chkDrugHabits);
            this.groupControl3.Controls.Add(this.chkExDrugAddict);
            this.groupControl3.Controls.Add(this.chkIvDrugUser);
            this.groupControl3.Controls.Add(this.btnEliminarDroga);
            this.groupControl3.Controls.Add(this.btnAgregarDroga);
            this.groupControl3.Controls.Add(this.txtAgeStartedDrugs);
            this.groupControl3.Controls.Add(this.txtAgeQuitDrugs);
            this.groupControl3.Controls.Add(this.gcDrugs);
            this.groupControl3.Location = new System.Drawing.Point(469, 312);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(478, 261);
            this.groupControl3.TabIndex = 5;
            this.groupControl3.Text = "CONSUMO DE DROGAS ";
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(235, 53);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(149, 13);
            this.labelControl15.TabIndex = 5;
            this.labelControl15.Text = "¿A qué edad dejó de consumir?";
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(235, 28);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(161, 13);
            this.labelControl14.TabIndex = 3;
            this.labelControl14.Text = "¿A qué edad se inició el consumo?";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.txtWinePerday);
            this.groupControl2.Controls.Add(this.txtBeersPerDay);
            this.groupControl2.Controls.Add(this.labelControl13);
            this.groupControl2.Controls.Add(this.labelControl12);
            this.groupControl2.Controls.Add(this.labelControl11);
            this.groupControl2.Controls.Add(this.labelControl10);
            this.groupControl2.Controls.Add(this.labelControl9);
            this.groupControl2.Controls.Add(this.txtAgeQuitToDrink);
            this.groupControl2.Controls.Add(this.chkExAlcoholic);
            this.groupControl2.Controls.Add(this.txtLiquorPerDay);
            this.groupControl2.Controls.Add(this.txtAgeStartedToDrink);
            this.groupControl2.Controls.Add(this.chkDrinksAlcohol);
            this.groupControl2.Location = new System.Drawing.Point(2, 334);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(453, 159);
            this.groupControl2.TabIndex = 3;
            this.groupControl2.Text = "ALCOHOLISMO";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(228, 107);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(93, 13);
            this.labelControl13.TabIndex = 8;
            this.labelControl13.Text = "Vasos de licor al día";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(228, 82);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(96, 13);
            this.labelControl12.TabIndex = 6;
            this.labelControl12.Text = "Copas de vino al día";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(228, 133);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(126, 13);
            this.labelControl11.TabIndex = 10;
            this.labelControl11.Text = "Número de cervezas al día";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(228, 56);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(141, 13);
            this.labelControl10.TabIndex = 4;
            this.labelControl10.Text = "Edad en la que dejo de beber";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(228, 30);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(150, 13);
            this.labelControl9.TabIndex = 2;
            this.labelControl9.Text = "Edad a la que comenzó a beber";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(255, 82);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(141, 13);
            this.labelControl8.TabIndex = 7;
            this.labelControl8.Text = "Edad en la que dejo de fumar";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(275, 56);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(121, 13);
            this.labelControl7.TabIndex = 5;
            this.labelControl7.Text = "Número de cigarros al día";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(240, 30);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(156, 13);
            this.labelControl6.TabIndex = 3;
            this.labelControl6.Text = "Edad en la que comenzó a fumar";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(168, 82);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(125, 13);
            this.labelControl5.TabIndex = 8;
            this.labelControl5.Text = "Información sobre la dieta";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(267, 57);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(109, 13);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "Número de tazas al día";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(255, 28);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(121, 13);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "Número de comidas al día";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(260, 144);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(116, 13);
            this.labelControl2.TabIndex = 6;
            this.labelControl2.Text = "Horas que duerme al día";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(311, 27);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(65, 13);
            this.labelControl1.TabIndex = 9;
            this.labelControl1.Text = "Minutos al día";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.emptySpaceItem5,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.emptySpaceItem1,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.emptySpaceItem2,
            this.emptySpaceItem6,
            this.layoutControlItem6});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(959, 597);
            this.layoutControlGroup1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.groupControl1;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(457, 182);
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.CustomizationFormText = "emptySpaceItem5";
            this.emptySpaceItem5.Location = new System.Drawing.Point(457, 0);
            this.emptySpaceItem5.MaxSize = new System.Drawing.Size(0, 597);
            this.emptySpaceItem5.MinSize = new System.Drawing.Size(10, 597);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(10, 597);
            this.emptySpaceItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem5.Text = "emptySpaceItem5";
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.groupControl2;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 332);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(457, 163);
            this.layoutControlItem2.Text = "layoutControlItem2";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextToControlDistance = 0;
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.groupControl3;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(467, 310);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(482, 265);
            this.layoutControlItem3.Text = "layoutControlItem3";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextToControlDistance = 0;
            this.layoutControlItem3.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(949, 0);
            this.emptySpaceItem1.MaxSize = new System.Drawing.Size(0, 597);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(10, 597);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(10, 597);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.groupControl4;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 182);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(457, 150);
            this.layoutControlItem4.Text = "layoutControlItem4";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextToControlDistance = 0;
            this.layoutControlItem4.TextVisible = false;
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(5, 106);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(145, 13);
            this.labelControl17.TabIndex = 5;
            this.labelControl17.Text = "Frecuencia con la que practica";
            // 
            // textEdit_FrecuenciaDeporte
            // 
            this.textEdit_FrecuenciaDeporte.Location = new System.Drawing.Point(156, 102);
            this.textEdit_FrecuenciaDeporte.Name = "textEdit_FrecuenciaDeporte";
            this.textEdit_FrecuenciaDeporte.Size = new System.Drawing.Size(281, 20);
            this.textEdit_FrecuenciaDeporte.TabIndex = 4;
            this.textEdit_FrecuenciaDeporte.EditValueChanged += new System.EventHandler(this.textEdit_FrecuenciaDeporte_EditValueChanged);
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(52, 80);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(72, 13);
            this.labelControl16.TabIndex = 1;
            this.labelControl16.Text = "¿Cuál deporte?";
            // 
            // textEdit_DeporteQuePractica
            // 
            this.textEdit_DeporteQuePractica.Location = new System.Drawing.Point(156, 78);
            this.textEdit_DeporteQuePractica.Name = "textEdit_DeporteQuePractica";
            this.textEdit_DeporteQuePractica.Size = new System.Drawing.Size(281, 20);
            this.textEdit_DeporteQuePractica.TabIndex = 3;
            this.textEdit_DeporteQuePractica.EditValueChanged += new System.EventHandler(this.textEdit_DeporteQuePractica_EditValueChanged);
            // 
            // checkEdit_PracticaDeporte
            // 
            this.checkEdit_PracticaDeporte.Location = new System.Drawing.Point(5, 49);
            this.checkEdit_PracticaDeporte.Name = "checkEdit_PracticaDeporte";
            this.checkEdit_PracticaDeporte.Properties.Caption = "¿Practica algún deporte?";
            this.checkEdit_PracticaDeporte.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.checkEdit_PracticaDeporte.Size = new System.Drawing.Size(141, 19);
            this.checkEdit_PracticaDeporte.TabIndex = 2;
            this.checkEdit_PracticaDeporte.CheckedChanged += new System.EventHandler(this.checkEdit_PracticaDeporte_CheckedChanged);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.groupControl5;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(467, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(482, 127);
            this.layoutControlItem5.Text = "layoutControlItem5";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextToControlDistance = 0;
            this.layoutControlItem5.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(467, 575);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(482, 22);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.CustomizationFormText = "emptySpaceItem6";
            this.emptySpaceItem6.Location = new System.Drawing.Point(0, 495);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(457, 102);
            this.emptySpaceItem6.Text = "emptySpaceItem6";
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.groupControl6;
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem6.Location = new System.Drawing.Point(467, 127);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(482, 183);
            this.layoutControlItem6.Text = "layoutControlItem6";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextToControlDistance = 0;
            this.layoutControlItem6.TextVisible = false;
            // 
            // CtrlLifeStyle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.LookAndFeel.SkinName = "Black";
            this.Name = "CtrlLifeStyle";
            this.Size = new System.Drawing.Size(959, 597);
            ((System.ComponentModel.ISupportInitialize)(this.txtDietInfo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDiet.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSoftDrinks.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCoffeeCupsPerDay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCoffee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMealsPerDay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEatsBreakfast.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHoursOfSleep.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSleepsAtDayTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExcerciseMinutesPerDay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkExcercise.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDrugs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDrugs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIvDrugUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAgeQuitDrugs.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAgeStartedDrugs.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkExDrugAddict.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDrugHabits.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkExAlcoholic.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAgeQuitToDrink.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAgeStartedToDrink.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLiquorPerDay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWinePerday.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBeersPerDay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDrinksAlcohol.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPassiveSmoker.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAgeQuitToSmoke.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAgeStartedToSmoke.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkExSmoker.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCigarretesADay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSmokes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl6)).EndInit();
            this.groupControl6.ResumeLayout(false);
            this.groupControl6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboBoxEdit_SituacionesPersonales.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_AutonomiaTrabajo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_ActividadesDiaLibre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_TurnosTrabajo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).EndInit();
            this.groupControl5.ResumeLayout(false);
            this.groupControl5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
            this.groupControl4.ResumeLayout(false);
            this.groupControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            this.groupControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_FrecuenciaDeporte.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_DeporteQuePractica.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_PracticaDeporte.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion


        private DevExpress.XtraEditors.MemoEdit txtDietInfo;
        private DevExpress.XtraEditors.CheckEdit chkDiet;
        private DevExpress.XtraEditors.CheckEdit chkSoftDrinks;
        private DevExpress.XtraEditors.SpinEdit txtCoffeeCupsPerDay;
        private DevExpress.XtraEditors.CheckEdit chkCoffee;
        private DevExpress.XtraEditors.SpinEdit txtMealsPerDay;
        private DevExpress.XtraEditors.CheckEdit chkEatsBreakfast;
        private DevExpress.XtraEditors.SpinEdit txtHoursOfSleep;
        private DevExpress.XtraEditors.CheckEdit chkSleepsAtDayTime;
        private DevExpress.XtraEditors.SpinEdit txtExcerciseMinutesPerDay;
        private DevExpress.XtraEditors.CheckEdit chkExcercise;
        private DevExpress.XtraEditors.CheckEdit chkIvDrugUser;
        private DevExpress.XtraEditors.SpinEdit txtAgeQuitDrugs;
        private DevExpress.XtraEditors.SpinEdit txtAgeStartedDrugs;
        private DevExpress.XtraEditors.CheckEdit chkExDrugAddict;
        private DevExpress.XtraEditors.CheckEdit chkDrugHabits;
        private DevExpress.XtraEditors.SpinEdit txtAgeQuitToSmoke;
        private DevExpress.XtraEditors.SpinEdit txtAgeStartedToSmoke;
        private DevExpress.XtraEditors.CheckEdit chkExSmoker;
        private DevExpress.XtraEditors.SpinEdit txtCigarretesADay;
        private DevExpress.XtraEditors.CheckEdit chkSmokes;
        private DevExpress.XtraEditors.SimpleButton btnAgregarDroga;
        private DevExpress.XtraEditors.SimpleButton btnEliminarDroga;
        private DevExpress.XtraGrid.GridControl gcDrugs;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDrugs;
        private DevExpress.XtraEditors.CheckEdit chkExAlcoholic;
        private DevExpress.XtraEditors.SpinEdit txtAgeQuitToDrink;
        private DevExpress.XtraEditors.SpinEdit txtAgeStartedToDrink;
        private DevExpress.XtraEditors.SpinEdit txtLiquorPerDay;
        private DevExpress.XtraEditors.SpinEdit txtWinePerday;
        private DevExpress.XtraEditors.SpinEdit txtBeersPerDay;
        private DevExpress.XtraEditors.CheckEdit chkDrinksAlcohol;
        private DevExpress.XtraEditors.CheckEdit chkPassiveSmoker;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.TextEdit textEdit_FrecuenciaDeporte;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.TextEdit textEdit_DeporteQuePractica;
        private DevExpress.XtraEditors.CheckEdit checkEdit_PracticaDeporte;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.GroupControl groupControl5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.GroupControl groupControl6;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.MemoEdit memoEdit_ActividadesDiaLibre;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.MemoEdit memoEdit_TurnosTrabajo;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.CheckEdit checkEdit_AutonomiaTrabajo;
        private DevExpress.XtraEditors.CheckedComboBoxEdit checkedComboBoxEdit_SituacionesPersonales;
    }
}
