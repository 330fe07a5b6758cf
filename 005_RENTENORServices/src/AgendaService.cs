/*
 * Thin pass-through over one AgendaDataProvider: each method forwards its arguments unchanged and
 * returns the provider's appointment or resource data, so any filtering and the cut-off window are
 * applied by the provider.
 */
using RENTENOR.Core.Entities;
using RENTENOR.Data.DataProvider;
using RENTENOR.Data.DataSets;
using RENTENOR.Data.Model;
using RENTENOR.Services.Interfaces;
using System;
using System.Data;

namespace RENTENOR.Services
{
    public class AgendaService:IAgendaService
    {
        /// <summary>
        /// Created once in the constructor and reused by every call, so all calls on one service
        /// instance share the same provider.
        /// </summary>
        private readonly AgendaDataProvider _agendaDataProvider;

        public AgendaService()
        {
            _agendaDataProvider = new AgendaDataProvider();
        }

        public ds_agenda GetAppointments()
        {
            return _agendaDataProvider.GetAppointments();
        }

        public ds_agenda LoadResources(Recepcionista recepcionista, int resourceId)
        {
            return _agendaDataProvider.LoadResources(recepcionista, resourceId);
        }

        /// <summary>
        /// cutOffInDays defaults to 30 and is passed through as given; the adapter variant below
        /// takes the same arguments.
        /// </summary>
        public DataSet LoadAppointmentsDataSet(Medico medico, Recepcionista recepcionista, int resourceId, int cutOffInDays = 30)
        {
            return _agendaDataProvider.LoadAppointmentsDataSet(medico, recepcionista, resourceId, cutOffInDays);
        }

        public DataSetAdapter LoadAppointmentsAdapter(Medico medico, Recepcionista recepcionista, int resourceId, int cutOffInDays = 30)
        {
            return _agendaDataProvider.LoadAppointmentsAdapter(medico, recepcionista, resourceId, cutOffInDays);
        }

        public DataSet LoadAppointmentsSummary(Medico medico, DateTime startDate, DateTime endDate)
        {
            return _agendaDataProvider.LoadAppointmentsSummary(medico, startDate, endDate);
        }
    }
}
