/*
 * Licencia del programa sobre la libreria de licencias: valida la llave guardada (CvSecurity
 * GetLicenseKey/GetActivationKey), la activa o desactiva, y lee los datos del cliente y de la
 * licencia. Sin una licencia valida el programa corre como la version Basica, que permite hasta
 * CvSecurity.PacientesPermitidos expedientes; NeedsActivation compara ese limite con los
 * expedientes que hay en la base de datos.
 */
using System;
using System.Collections.Generic;
using RENTENOR.Core.Entities;
using RENTENOR.Data.Model;
using InteractiveStudios.QlmLicenseLib;

namespace RENTENOR.Data.DataProvider
{
    public class ActivacionDataProvider
    {
        private readonly QlmLicense _license;

        public Activacion Activacion { get; set; }

        public ActivacionDataProvider()
        {
            _license = new QlmLicense();
            Activacion = new Activacion { Status = ELicenseStatus.Invalid, NeedsActivation = true };
        }

        /// <summary>
        /// Carga la llave guardada y la valida.
        /// </summary>
        public Activacion GetCurrentLicense()
        {
            var security = new CvSecurity();
            Activacion.LicenseKey = security.GetLicenseKey();
            ValidateLicense();
            return Activacion;
        }

        public void ValidateLicense()
        {
            var security = new CvSecurity();
            Activacion.Status = _license.ValidateLicense(Activacion.LicenseKey, security.GetComputerName());
            Activacion.NeedsActivation = !IsValid();
        }

        public bool IsValid()
        {
            return IsTrue(GetStatus(), (int)ELicenseStatus.Valid);
        }

        public int GetStatus()
        {
            return (int)Activacion.Status;
        }

        public bool IsTrue(int status, int flag)
        {
            return (status & flag) == flag;
        }

        /// <summary>
        /// Sin licencia valida se aplica el limite de la version Basica: regresa true cuando los
        /// expedientes (no borrados) llegan a CvSecurity.PacientesPermitidos. value trae el numero
        /// de expedientes.
        /// </summary>
        public bool NeedsActivation(out int value)
        {
            value = new PacienteDataProvider().GetTotalNoOfExpedientes();

            if (IsValid())
            {
                return false;
            }

            return value >= CvSecurity.PacientesPermitidos;
        }

        public DateTime ExpiryDate()
        {
            return _license.ExpiryDate;
        }

        public bool IsExpired()
        {
            return ExpiryDate() != DateTime.MinValue && ExpiryDate() < DateTime.Today;
        }

        /// <summary>
        /// Sin licencia valida el programa corre como la version Basica (de evaluacion).
        /// </summary>
        public bool IsEvaluation()
        {
            return !IsValid() || IsTrue(GetStatus(), (int)ELicenseStatus.Evaluation);
        }

        public bool IsSubscription()
        {
            return IsValid() && ExpiryDate() != DateTime.MinValue;
        }

        public bool IsPermanent()
        {
            return IsValid() && !IsEvaluation() && ExpiryDate() == DateTime.MinValue;
        }

        public bool IsKeyTampered()
        {
            return _license.IsKeyTampered(Activacion.LicenseKey);
        }

        /// <summary>
        /// La version Basica no lleva llave: borra la llave guardada.
        /// </summary>
        public void SetDemoKey()
        {
            var security = new CvSecurity();
            security.SetLicenseKey(string.Empty);
            Activacion.LicenseKey = string.Empty;
        }

        public Activacion ActivateLicense(string licenseKey, string computerKey, string computerName)
        {
            var security = new CvSecurity();
            string activatedKey;
            string response;
            _license.ActivateLicense(licenseKey, security.GetComputerName(), out activatedKey, out response);

            return new Activacion
            {
                LicenseKey = activatedKey,
                Message = response,
                Status = _license.ValidateLicense(activatedKey, security.GetComputerName())
            };
        }

        public Activacion DeactivateLicense(string serverLocation)
        {
            var security = new CvSecurity();
            string response;
            bool deactivated = _license.DeactivateLicense(security.GetLicenseKey(), security.GetComputerName(), out response);

            return new Activacion
            {
                LicenseKey = security.GetLicenseKey(),
                Message = response,
                Status = deactivated ? ELicenseStatus.Deactivated : Activacion.Status
            };
        }

        public bool WasActivatedOverTheInternet()
        {
            var security = new CvSecurity();
            return !string.IsNullOrEmpty(security.GetActivationKey()) && IsValid();
        }

        /// <summary>
        /// Registros de la licencia activada; sin licencia activada no hay ninguno.
        /// </summary>
        public List<QlmLicenseData> GetLicenseRecords()
        {
            var records = new List<QlmLicenseData>();
            if (WasActivatedOverTheInternet())
            {
                var security = new CvSecurity();
                records.Add(new QlmLicenseData
                {
                    ActivationKey = security.GetLicenseKey(),
                    ComputerKey = security.GetActivationKey(),
                    ComputerName = security.GetComputerName()
                });
            }
            return records;
        }

        public QlmCustomerInfo GetCustomerInfo(int userId)
        {
            return new QlmCustomerInfo { UserId = userId };
        }
    }
}
