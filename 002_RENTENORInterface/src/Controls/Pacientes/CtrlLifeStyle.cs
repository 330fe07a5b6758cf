/*
 * Shows and edits a patient's lifestyle history (exercise, sleep, diet, smoking, alcohol, work and
 * drug use) on a form of DevExpress editors. CtrlLifeStyleInit stores the user and patient and
 * calls LifeStyleLoad, which copies each HistoriaBasica field into its editor; Save later copies
 * the editors back into the same HistoriaBasica object and returns it. Every editor's change
 * handler sets a shared dirty flag, and both load and save clear it. The drug grid works apart
 * from Save: adding or removing a drug goes straight through DrugService, and the grid is then
 * rebuilt from the rows the service returns for the patient.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;

using RENTENOR.Core.Entities;
using RENTENOR.Interface.Pacientes;
using RENTENOR.Services;

namespace RENTENOR.Interface.Controls.Pacientes
{
    public partial class CtrlLifeStyle : DevExpress.XtraEditors.XtraUserControl
    {

        /// <summary>
        /// Dirty flag: set by every wired change handler, cleared at the end of LifeStyleLoad and
        /// Save. It is not touched when drugs are added or removed, because those changes go
        /// straight to DrugService.
        /// </summary>
        private bool _globalModifiedData;

        /// <summary>
        /// Set only by CtrlLifeStyleInit. LifeStyleLoad, Save and the drug buttons all read it, so
        /// Init must run before any of them.
        /// </summary>
        private Paciente _paciente;
        private readonly DrugService _drugService;

        /// <summary>
        /// Only its Id is used here, and only when the add-drug dialog is created.
        /// </summary>
        private Usuario _usuario;

        /// <summary>
        /// Lets the hosting form ask whether the user has edited anything since the last load or
        /// save.
        /// </summary>
        public bool GlobalModifiedData
        {
            get { return _globalModifiedData; }
        }

        public CtrlLifeStyle()
        {
            InitializeComponent();
            // Built once per control and shared by the grid load, add, remove and reload paths.
            _drugService = new DrugService();
        }

        /// <summary>
        /// Entry point for the host. It stores both objects and then fills the editors at once, so
        /// later calls can rely on _paciente being set.
        /// </summary>
        public void CtrlLifeStyleInit(Usuario usuario, Paciente paciente)
        {
            _usuario = usuario;
            _paciente = paciente;
            LifeStyleLoad();
        }

        public void LifeStyleLoad()
        {
            // Each assignment below fires the editor's change handler, which sets the dirty flag.
            // That is why the flag is cleared as the last step of this method.
            chkExcercise.Checked = _paciente.HistoriaBasica.Excercise;
            txtExcerciseMinutesPerDay.EditValue = _paciente.HistoriaBasica.ExcerciseMinutesPerDay;

            // The handler for this checkbox clears and locks the sport fields when unchecked, but
            // the two texts are assigned after it. The call to PracticaDeporteOnChange near the
            // end applies that rule again to the freshly loaded texts.
            checkEdit_PracticaDeporte.Checked = _paciente.HistoriaBasica.PracticaDeporte;
            textEdit_DeporteQuePractica.Text = _paciente.HistoriaBasica.DeporteQuePractica;
            textEdit_FrecuenciaDeporte.Text = _paciente.HistoriaBasica.FrecuenciaDeporte;

            chkSleepsAtDayTime.Checked = _paciente.HistoriaBasica.SleepsAtDayTime;
            txtHoursOfSleep.EditValue = _paciente.HistoriaBasica.HoursOfSleep;
            chkEatsBreakfast.Checked = _paciente.HistoriaBasica.EatsBreakfast;
            txtMealsPerDay.EditValue = _paciente.HistoriaBasica.MealsPerDay;
            chkCoffee.Checked = _paciente.HistoriaBasica.Coffee;
            txtCoffeeCupsPerDay.EditValue = _paciente.HistoriaBasica.CoffeeCupsPerDay;
            chkSoftDrinks.Checked = _paciente.HistoriaBasica.SoftDrinks;
            chkDiet.Checked = _paciente.HistoriaBasica.Diet;
            txtDietInfo.Text = _paciente.HistoriaBasica.DietInfo;
            chkSmokes.Checked = _paciente.HistoriaBasica.Smokes;
            txtCigarretesADay.EditValue = _paciente.HistoriaBasica.CigarretesADay;
            txtAgeStartedToSmoke.EditValue = _paciente.HistoriaBasica.AgeStartedToSmoke;
            chkExSmoker.Checked = _paciente.HistoriaBasica.ExSmoker;
            txtAgeQuitToSmoke.EditValue = _paciente.HistoriaBasica.AgeQuitToSmoke;
            chkPassiveSmoker.Checked = _paciente.HistoriaBasica.PassiveSmoker;
            chkDrinksAlcohol.Checked = _paciente.HistoriaBasica.DrinksAlcohol;
            txtAgeStartedToDrink.EditValue = _paciente.HistoriaBasica.AgeStartedToDrink;
            txtBeersPerDay.EditValue = _paciente.HistoriaBasica.BeersPerDay;
            txtWinePerday.EditValue = _paciente.HistoriaBasica.WinePerday;
            txtLiquorPerDay.EditValue = _paciente.HistoriaBasica.LiquorPerDay;
            chkExAlcoholic.Checked = _paciente.HistoriaBasica.ExAlcoholic;
            txtAgeQuitToDrink.EditValue = _paciente.HistoriaBasica.AgeQuitToDrink;

            checkEdit_AutonomiaTrabajo.Checked = _paciente.HistoriaBasica.AutonomiaDeTrabajo;
            memoEdit_TurnosTrabajo.Text = _paciente.HistoriaBasica.TurnosTrabajo;
            memoEdit_ActividadesDiaLibre.Text = _paciente.HistoriaBasica.ActividadesDiaLibre;
            // Builds the checked list from the stored string rather than assigning EditValue
            // directly, so the items exist before their checked state is set.
            LoadSituacionesPersonales(_paciente.HistoriaBasica.SituacionesPersonales);

            chkDrugHabits.Checked = _paciente.HistoriaBasica.DrugHabits;
            txtAgeStartedDrugs.EditValue = _paciente.HistoriaBasica.AgeStartedDrugs;
            chkExDrugAddict.Checked = _paciente.HistoriaBasica.ExDrugAddict;
            txtAgeQuitDrugs.EditValue = _paciente.HistoriaBasica.AgeQuitDrugs;
            chkIvDrugUser.Checked = _paciente.HistoriaBasica.IvDrugUser;
            // The grid is filled from the patient's in-memory Drugs list here. After an add or
            // remove it is filled from the service instead.
            LoadDrugGrid(_paciente.HistoriaBasica.Drugs);

            // Runs after the sport texts are loaded: if the checkbox is off, the loaded texts are
            // blanked and both fields made read-only.
            PracticaDeporteOnChange();

            // Must stay last, so the change events raised by the loading above do not leave the
            // control marked as modified.
            _globalModifiedData = false;
        }

        /// <summary>
        /// Writes into the same HistoriaBasica instance held by _paciente and returns it, so the
        /// caller and the patient object see the same values. Drugs are not written here.
        /// </summary>
        public HistoriaBasica Save()
        {
            _paciente.HistoriaBasica.Excercise = chkExcercise.Checked;
            // SpinEdit values are decimals. Convert.ToInt32 rounds to the nearest whole number,
            // with halves going to the even one, so 2.5 is stored as 2 and 3.5 as 4. A null
            // EditValue becomes 0.
            _paciente.HistoriaBasica.ExcerciseMinutesPerDay = Convert.ToInt32(txtExcerciseMinutesPerDay.EditValue);

            _paciente.HistoriaBasica.PracticaDeporte = checkEdit_PracticaDeporte.Checked;
            _paciente.HistoriaBasica.DeporteQuePractica = textEdit_DeporteQuePractica.Text;
            _paciente.HistoriaBasica.FrecuenciaDeporte = textEdit_FrecuenciaDeporte.Text;

            _paciente.HistoriaBasica.SleepsAtDayTime = chkSleepsAtDayTime.Checked;
            _paciente.HistoriaBasica.HoursOfSleep = Convert.ToInt32(txtHoursOfSleep.EditValue);
            _paciente.HistoriaBasica.EatsBreakfast = chkEatsBreakfast.Checked;
            _paciente.HistoriaBasica.MealsPerDay = Convert.ToInt32(txtMealsPerDay.EditValue);
            _paciente.HistoriaBasica.Coffee = chkCoffee.Checked;
            _paciente.HistoriaBasica.CoffeeCupsPerDay = Convert.ToInt32(txtCoffeeCupsPerDay.EditValue);
            _paciente.HistoriaBasica.SoftDrinks = chkSoftDrinks.Checked;
            _paciente.HistoriaBasica.Diet = chkDiet.Checked;
            _paciente.HistoriaBasica.DietInfo = txtDietInfo.Text;
            _paciente.HistoriaBasica.Smokes = chkSmokes.Checked;
            _paciente.HistoriaBasica.CigarretesADay = Convert.ToInt32(txtCigarretesADay.EditValue);
            _paciente.HistoriaBasica.AgeStartedToSmoke = Convert.ToInt32(txtAgeStartedToSmoke.EditValue);
            _paciente.HistoriaBasica.ExSmoker = chkExSmoker.Checked;
            _paciente.HistoriaBasica.AgeQuitToSmoke = Convert.ToInt32(txtAgeQuitToSmoke.EditValue);
            _paciente.HistoriaBasica.PassiveSmoker = chkPassiveSmoker.Checked;
            _paciente.HistoriaBasica.DrinksAlcohol = chkDrinksAlcohol.Checked;
            _paciente.HistoriaBasica.AgeStartedToDrink = Convert.ToInt32(txtAgeStartedToDrink.EditValue);
            _paciente.HistoriaBasica.BeersPerDay = Convert.ToInt32(txtBeersPerDay.EditValue);
            _paciente.HistoriaBasica.WinePerday = Convert.ToInt32(txtWinePerday.EditValue);
            _paciente.HistoriaBasica.LiquorPerDay = Convert.ToInt32(txtLiquorPerDay.EditValue);
            _paciente.HistoriaBasica.ExAlcoholic = chkExAlcoholic.Checked;
            _paciente.HistoriaBasica.AgeQuitToDrink = Convert.ToInt32(txtAgeQuitToDrink.EditValue);

            _paciente.HistoriaBasica.AutonomiaDeTrabajo = checkEdit_AutonomiaTrabajo.Checked;
            _paciente.HistoriaBasica.TurnosTrabajo = memoEdit_TurnosTrabajo.Text;
            _paciente.HistoriaBasica.ActividadesDiaLibre = memoEdit_ActividadesDiaLibre.Text;
            // The combo joins the checked item texts using the ';' separator set in
            // LoadSituacionesPersonales. That lets this string be split again on ';' by the next
            // load.
            _paciente.HistoriaBasica.SituacionesPersonales = checkedComboBoxEdit_SituacionesPersonales.EditValue.ToString();

            _paciente.HistoriaBasica.DrugHabits = chkDrugHabits.Checked;
            _paciente.HistoriaBasica.AgeStartedDrugs = Convert.ToInt32(txtAgeStartedDrugs.EditValue);
            _paciente.HistoriaBasica.ExDrugAddict = chkExDrugAddict.Checked;
            _paciente.HistoriaBasica.AgeQuitDrugs = Convert.ToInt32(txtAgeQuitDrugs.EditValue);
            _paciente.HistoriaBasica.IvDrugUser = chkIvDrugUser.Checked;

            // Cleared because the entity now matches the editors, even though nothing has been
            // persisted by this method itself.
            _globalModifiedData = false;

            return _paciente.HistoriaBasica;
        }

        private void LoadDrugGrid(IList<Drug> drugs)
        {

            // The service turns the drug list into a DataSet, and the grid binds to its table
            // named "TABLE". The column names used below must match that table's column names
            // exactly as spelled, or the column lookup fails.
            DataSet ds = _drugService.ToDataSet(drugs);

            gcDrugs.DataSource = ds;
            gcDrugs.DataMember = "TABLE";

            gvDrugs.Columns["Name"].Caption = "Nombre";
            gvDrugs.Columns["Name"].Width = 50;
            gvDrugs.Columns["Category"].Caption = "Categoria";
            gvDrugs.Columns["Category"].Width = 50;
            gvDrugs.Columns["Toxiticy"].Caption = "Toxicidad";
            gvDrugs.Columns["Toxiticy"].Width = 50;
            gvDrugs.Columns["Dependence"].Caption = "Dependencia";
            gvDrugs.Columns["Dependence"].Width = 50;
            gvDrugs.Columns["OtherNames"].Caption = "Otros Nombres";
            gvDrugs.Columns["OtherNames"].Width = 50;
            gvDrugs.Columns["StartDate"].Caption = "Fecha de Inicio";
            gvDrugs.Columns["StartDate"].Width = 50;
            gvDrugs.Columns["EndDate"].Caption = "Fecha Final";
            gvDrugs.Columns["EndDate"].Width = 50;
            // Key, owner, creation date and deletion flag stay in the data source so rows can
            // still be found by id, but they are not shown.
            gvDrugs.Columns["Id"].Visible = false;
            gvDrugs.Columns["PacienteId"].Visible = false;
            gvDrugs.Columns["FechaDeCreacion"].Visible = false;
            gvDrugs.Columns["IsDeleted"].Visible = false;
            // Rows are listed alphabetically by drug name whatever order the service returns them
            // in.
            gvDrugs.Columns["Name"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;

            // Resizes the columns to their content, so the widths of 50 set above are only
            // starting values.
            gvDrugs.BestFitColumns();

        }

        private void SetModifiedData()
        {
            _globalModifiedData = true;
        }

        /// <summary>
        /// Returns the key of the focused grid row, or 0 when no row is focused, which the delete
        /// handler treats as "nothing selected". DataRow lookup by name ignores case here, so "ID"
        /// reads the "Id" column.
        /// </summary>
        private int GetSelectedDrugId()
        {

            DataRow row = gvDrugs.GetDataRow(gvDrugs.FocusedRowHandle);
            return row != null ? Convert.ToInt32(row["ID"]) : 0;

        }

        /// <summary>
        /// Expects a ';'-separated string of item texts. It rebuilds the three fixed choices and
        /// checks each one that appears in the string.
        /// </summary>
        private void LoadSituacionesPersonales(string situacionesPersonales)
        {
            // Example: "Duelo; Divorcios" splits into "Duelo" and " Divorcios". After trimming,
            // Duelo and Divorcios are checked and Embarazos stays unchecked. Texts that match none
            // of the three items are dropped.
            string[] values = situacionesPersonales.Split(';');

            List<string> items = new List<string> { "Duelo", "Embarazos", "Divorcios" };

            // Cleared first so that loading again does not add the three items a second time.
            checkedComboBoxEdit_SituacionesPersonales.Properties.Items.Clear();

            items.ForEach(item => {
                checkedComboBoxEdit_SituacionesPersonales.Properties.Items.Add(item, 
                    values.Any(x => item.Trim().Equals(x.Trim())) ? System.Windows.Forms.CheckState.Checked : System.Windows.Forms.CheckState.Unchecked, true);
            });


            // This separator is what Save's EditValue.ToString() uses to join the checked items.
            checkedComboBoxEdit_SituacionesPersonales.Properties.SeparatorChar = ';';



        }


        /// <summary>
        /// Unlocks both sport fields and then locks them again if the checkbox is off. The result
        /// therefore always follows the checkbox, whatever the previous state was.
        /// </summary>
        private void PracticaDeporteOnChange()
        {
            textEdit_DeporteQuePractica.Properties.ReadOnly = false;
            textEdit_FrecuenciaDeporte.Properties.ReadOnly = false;
            //Si no practica deporte bloquea los campos
            if (!checkEdit_PracticaDeporte.Checked)
            {
                textEdit_DeporteQuePractica.Properties.ReadOnly = true;
                textEdit_FrecuenciaDeporte.Properties.ReadOnly = true;
                // Clearing the texts raises their change events, so the dirty flag is set here as
                // well.
                textEdit_DeporteQuePractica.Text = string.Empty;
                textEdit_FrecuenciaDeporte.Text = string.Empty;
            }

        }

        /// <summary>
        /// Every editor's change event, wired in the designer, leads to one of these one-line
        /// handlers, which only mark the control as modified.
        /// </summary>
        private void TxtExcerciseMinutesPerDayEditValueChanged(object sender, EventArgs e)
        {
            SetModifiedData();
        }

        private void TxtHoursOfSleepEditValueChanged(object sender, EventArgs e)
        {
            SetModifiedData();
        }

        private void TxtMealsPerDayEditValueChanged(object sender, EventArgs e)
        {
            SetModifiedData();
        }

        private void TxtCoffeeCupsPerDayEditValueChanged(object sender, EventArgs e)
        {
            SetModifiedData();
        }

        private void TxtDietInfoEditValueChanged(object sender, EventArgs e)
        {
            SetModifiedData();
        }

        private void TxtCigarretesADayEditValueChanged(object sender, EventArgs e)
        {
            SetModifiedData();
        }

        private void TxtAgeStartedToSmokeEditValueChanged(object sender, EventArgs e)
        {
            SetModifiedData();
        }

        private void TxtAgeQuitToSmokeEditValueChanged(object sender, EventArgs e)
        {
            SetModifiedData();
        }

        private void TxtAgeStartedToDrinkEditValueChanged(object sender, EventArgs e)
        {
            SetModifiedData();
        }

        private void TxtBeersPerDayEditValueChanged(object sender, EventArgs e)
        {
            SetModifiedData();
        }

        private void TxtWinePerdayEditValueChanged(object sender, EventArgs e)
        {
            SetModifiedData();
        }

        private void TxtLiquorPerDayEditValueChanged(object sender, EventArgs e)
        {
            SetModifiedData();
        }

        private void TxtAgeQuitToDrinkEditValueChanged(object sender, EventArgs e)
        {
            SetModifiedData();
        }

        private void TxtAgeStartedDrugsEditValueChanged(object sender, EventArgs e)
        {
            SetModifiedData();
        }

        private void TxtAgeQuitDrugsEditValueChanged(object sender, EventArgs e)
        {
            SetModifiedData();
        }

        private void ChkExcerciseCheckedChanged(object sender, EventArgs e)
        {
            SetModifiedData();
        }

        private void ChkSleepsAtDayTimeCheckedChanged(object sender, EventArgs e)
        {
            SetModifiedData();
        }

        private void ChkEatsBreakfastCheckedChanged(object sender, EventArgs e)
        {
            SetModifiedData();
        }

        private void ChkCoffeeCheckedChanged(object sender, EventArgs e)
        {
            SetModifiedData();
        }

        private void ChkSoftDrinksCheckedChanged(object sender, EventArgs e)
        {
            SetModifiedData();
        }

        private void ChkDietCheckedChanged(object sender, EventArgs e)
        {
            SetModifiedData();
        }

        private void ChkSmokesCheckedChanged(object sender, EventArgs e)
        {
            SetModifiedData();
        }

        private void ChkExSmokerCheckedChanged(object sender, EventArgs e)
        {
            SetModifiedData();
        }

        private void ChkPassiveSmokerCheckedChanged(object sender, EventArgs e)
        {
            SetModifiedData();
        }

        private void ChkDrinksAlcoholCheckedChanged(object sender, EventArgs e)
        {
            SetModifiedData();
        }

        private void ChkExAlcoholicCheckedChanged(object sender, EventArgs e)
        {
            SetModifiedData();
        }

        private void ChkDrugHabitsCheckedChanged(object sender, EventArgs e)
        {
            SetModifiedData();
        }

        private void ChkExDrugAddictCheckedChanged(object sender, EventArgs e)
        {
            SetModifiedData();
        }

        private void ChkIvDrugUserCheckedChanged(object sender, EventArgs e)
        {
            SetModifiedData();
        }

        /// <summary>
        /// The sport checkbox also updates which sport fields can be edited, before marking the
        /// control as modified.
        /// </summary>
        private void checkEdit_PracticaDeporte_CheckedChanged(object sender, EventArgs e)
        {
            PracticaDeporteOnChange();
            SetModifiedData();
        }

        private void textEdit_DeporteQuePractica_EditValueChanged(object sender, EventArgs e)
        {
            SetModifiedData();
        }

        private void textEdit_FrecuenciaDeporte_EditValueChanged(object sender, EventArgs e)
        {
            SetModifiedData();
        }

        private void checkEdit_AutonomiaTrabajo_CheckedChanged(object sender, EventArgs e)
        {
            SetModifiedData();
        }

        private void memoEdit_TurnosTrabajo_EditValueChanged(object sender, EventArgs e)
        {
            SetModifiedData();
        }

        private void memoEdit_ActividadesDiaLibre_EditValueChanged(object sender, EventArgs e)
        {
            SetModifiedData();
        }

        private void lookUpEdit_SituacionesPersonales_EditValueChanged(object sender, EventArgs e)
        {
            SetModifiedData();
        }

        private void BtnAgregarDrogaClick(object sender, EventArgs e)
        {
            // The modal dialog gets the current user's id and is disposed when the block ends.
            // Only an OK result goes on.
            using (FrmDrug frmDrug = new FrmDrug(_usuario.Id))
            {
                DialogResult dialogResult = frmDrug.ShowDialog();
                if (dialogResult != DialogResult.OK) return;

            
                FrmDrug.ActionType type = frmDrug.Type;

                // Only a Save action inserts a drug, tagged with this patient's id. Any other OK
                // result just refreshes the grid.
                if(type == FrmDrug.ActionType.Save)
                {
                    Drug drug = frmDrug.Drug;
                    drug.PacienteId = _paciente.Id;
                    _drugService.Save(drug);
                }

                // Reloads from the service, not from _paciente's Drugs list, so the grid shows
                // what is stored for this patient.
                IList<Drug> drugs = _drugService.GetByPacienteId(_paciente.Id);
                LoadDrugGrid(drugs);
            }

            
        }

        private void BtnEliminarDrogaClick(object sender, EventArgs e)
        {
            try
            {

                // A result of 0 means no focused row, so nothing is asked and nothing is removed.
                int id = GetSelectedDrugId();

                if (id > 0)
                {
                    // Asks for confirmation first; the drug is removed and the grid reloaded only
                    // when the answer is Yes.
                    DialogResult dialogResult = MessageBox.Show("¿Esta seguro que desea eliminar el registro seleccionado?", "Mensaje del Sistema", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dialogResult == System.Windows.Forms.DialogResult.Yes)
                    {
                        _drugService.Remove(id);
                        IList<Drug> drugs = _drugService.GetByPacienteId(_paciente.Id);
                        LoadDrugGrid(drugs);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception from the lookup, the removal or the reload is shown to the user in
                // a message box and not thrown further.
                MessageBox.Show(string.Format("Un error se ha producido al eliminar el registro seleccionado.\n\n{0}", ex.Message), "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        
    }
}
