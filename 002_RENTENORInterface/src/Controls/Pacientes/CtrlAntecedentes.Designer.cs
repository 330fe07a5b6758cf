using System;
using System.Data;
using System.Windows.Forms;
using RENTENOR.Lib.Xtra;
using RENTENOR.Lib.Xtra.Printing;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using RENTENOR.Services;
using RENTENOR.Services.Interfaces;

namespace RENTENOR.Interface.Controls.Pacientes
{
    public partial class CtrlAntecedentes : XtraUserControl
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }        

        private void AntecedentesLoadTabaquismo(int tabaquismoId)
        {            
            IPacienteService service = new PacienteService();
            DataSet ds = service.GetTabaquismoDropDown();
            if (ds.Tables["Table"].Rows.Count <= 0) return;
            
            lue_Tabaquismo.Properties.DataSource = ds.Tables["TABLE"];            
            lue_Tabaquismo.Properties.ValueMember = "TABAQUISMOID";
            lue_Tabaquismo.Properties.DisplayMember = "TABAQUISMO";
            lue_Tabaquismo.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("TABAQUISMOID", 16, "TABAQUISMOID"));
            lue_Tabaquismo.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("TABAQUISMO", 100, "TABAQUISMO"));
            lue_Tabaquismo.Properties.Columns["TABAQUISMOID"].Visible = false;
            lue_Tabaquismo.EditValue = tabaquismoId;
            lue_Tabaquismo.Properties.BestFit();
            lue_Tabaquismo.Properties.PopupWidth = 180;
        }        

        private void AntecedentesLoadAlcoholismo(int alcoholismoId)
        {
            IPacienteService service = new PacienteService();
            DataSet ds = service.GetAlcoholismoDropDown();
            if (ds.Tables["Table"].Rows.Count <= 0) return;            

            lue_Alcoholismo.Properties.DataSource = ds.Tables["TABLE"];
            lue_Alcoholismo.Properties.ValueMember = "ALCOHOLISMOID";
            lue_Alcoholismo.Properties.DisplayMember = "ALCOHOLISMO";
            lue_Alcoholismo.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ALCOHOLISMOID", 16, "ALCOHOLISMOID"));
            lue_Alcoholismo.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ALCOHOLISMO", 100, "ALCOHOLISMO"));
            lue_Alcoholismo.Properties.Columns["ALCOHOLISMOID"].Visible = false;
            lue_Alcoholismo.EditValue = alcoholismoId;
            lue_Alcoholismo.Properties.BestFit();
            lue_Alcoholismo.Properties.PopupWidth = 180;
        }

        private void MemoEditAntNoPatologicosLostFocus(object sender, EventArgs e)
        {
            AntecedentesUpdateMemoEditResumen();
            GlobalModifiedData = true;
        }

        private void MemoEditAntPatologicosLostFocus(object sender, EventArgs e)
        {
            AntecedentesUpdateMemoEditResumen();
            GlobalModifiedData = true;
        }

        private void MemoEditAntHereditariosLostFocus(object sender, EventArgs e)
        {
            AntecedentesUpdateMemoEditResumen();
            GlobalModifiedData = true;
        }

        private void AntecedentesUpdateMemoEditResumen()
        {
            string hereditarios = string.Empty;
            string patologicos = string.Empty;
            string nopatologicos = string.Empty;

            if (memoEdit_Ant_Patologicos.Text != string.Empty)
            {
                patologicos = "Antecedentes Patológicos:\r\n";
                patologicos += memoEdit_Ant_Patologicos.Text;
                patologicos += "\r\n\r\n\r\n";
            }

            if (memoEdit_Ant_NoPatologicos.Text != string.Empty)
            {
                nopatologicos = "Antecedentes No Patológicos:\r\n";
                nopatologicos += memoEdit_Ant_NoPatologicos.Text;
            }

            memoEdit_Ant_Resumen.Text = hereditarios + patologicos + nopatologicos;
        }

        private void LueTipoDeSangreEditValueChanged(object sender, EventArgs e)
        {
            GlobalModifiedData = true;
        }

        private void LueTabaquismoEditValueChanged(object sender, EventArgs e)
        {
            GlobalModifiedData = true;
        }

        private void LueAlcoholismoEditValueChanged(object sender, EventArgs e)
        {
            GlobalModifiedData = true;
        }

        private void RadioGroupNacimientoSelectedIndexChanged(object sender, EventArgs e)
        {
            GlobalModifiedData = true;
        }

        private void TimeEditHoraNacimientoEditValueChanged(object sender, EventArgs e)
        {
            GlobalModifiedData = true;
        }

        private void SpinEditNoGestacionEditValueChanged(object sender, EventArgs e)
        {
            GlobalModifiedData = true;
        }

        private void SpinEditEdadGestacionalEditValueChanged(object sender, EventArgs e)
        {
            GlobalModifiedData = true;
        }

        private void TextBoxUbicacionPartoTextChanged(object sender, EventArgs e)
        {
            GlobalModifiedData = true;
        }

        private void CalcEditTallaEditValueChanged(object sender, EventArgs e)
        {
            GlobalModifiedData = true;
        }

        private void CalcEditPesoAlNacerEditValueChanged(object sender, EventArgs e)
        {
            GlobalModifiedData = true;
        }

        private void SpinEditPerimetroCefalicoEditValueChanged(object sender, EventArgs e)
        {
            GlobalModifiedData = true;
        }

        private void SpinEditPerimetroToracicoEditValueChanged(object sender, EventArgs e)
        {
            GlobalModifiedData = true;
        }

        private void SpinEditPerimetroAbdominalEditValueChanged(object sender, EventArgs e)
        {
            GlobalModifiedData = true;
        }

        private void SpinEditApgarEditValueChanged(object sender, EventArgs e)
        {
            GlobalModifiedData = true;
        }

        private void SpinEditSilvermanEditValueChanged(object sender, EventArgs e)
        {
            GlobalModifiedData = true;
        }

        private void SpinEditBallardEditValueChanged(object sender, EventArgs e)
        {
            GlobalModifiedData = true;
        }

        private void SpinEditCapurroEditValueChanged(object sender, EventArgs e)
        {
            GlobalModifiedData = true;
        }

        private void MemoEditComplicacionesEditValueChanged(object sender, EventArgs e)
        {
            GlobalModifiedData = true;
        }

        private void CheckEditApneaNeonatalCheckedChanged(object sender, EventArgs e)
        {
            GlobalModifiedData = true;
        }

        private void CheckEditHemorragiasCheckedChanged(object sender, EventArgs e)
        {
            GlobalModifiedData = true;
        }

        private void CheckEditConvulsionesCheckedChanged(object sender, EventArgs e)
        {
            GlobalModifiedData = true;
        }

        private void CheckEditCianosisCheckedChanged(object sender, EventArgs e)
        {
            GlobalModifiedData = true;
        }

        private void CheckEditIctericiaCheckedChanged(object sender, EventArgs e)
        {
            GlobalModifiedData = true;
        }

        private void MemoEditObservacionesEditValueChanged(object sender, EventArgs e)
        {
            GlobalModifiedData = true;
        }

        private void XtraTabControl1SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            if (xtraTabControl1.SelectedTabPage == xtraTabPage_Patologicos)
            {
                memoEdit_Ayuda.Text = HelpPatologicos;
            }
            if (xtraTabControl1.SelectedTabPage == xtraTabPage_Hereditarios)
            {
                memoEdit_Ayuda.Text = HelpHereditarios;
            }
            if (xtraTabControl1.SelectedTabPage == xtraTabPage_Patologicos)
            {
                memoEdit_Ayuda.Text = HelpNoPatologicos;
            }
            if (xtraTabControl1.SelectedTabPage == xtraTabPage_Perinatales)
            {
                memoEdit_Ayuda.Text = HelpPerintales;
            }
        }
    }
}
