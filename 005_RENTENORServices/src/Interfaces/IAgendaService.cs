/*
 * Agenda data: appointments, a receptionist's resources, a doctor's or receptionist's appointments
 * as a DataSet or a DataSetAdapter, and a doctor's summary between two dates. cutOffInDays is 30
 * when the caller omits it.
 */
using System;
using System.Data;
using RENTENOR.Core.Entities;
using RENTENOR.Data.DataSets;
using RENTENOR.Data.Model;

namespace RENTENOR.Services.Interfaces
{
    public interface IAgendaService
    {
        ds_agenda GetAppointments();

        ds_agenda LoadResources(Recepcionista recepcionista, int resourceId);

        DataSet LoadAppointmentsDataSet(Medico medico, Recepcionista recepcionista, int resourceId, int cutOffInDays = 30);

        DataSetAdapter LoadAppointmentsAdapter(Medico medico, Recepcionista recepcionista, int resourceId, int cutOffInDays = 30);

        DataSet LoadAppointmentsSummary(Medico medico, DateTime startDate, DateTime endDate);
    }
}
