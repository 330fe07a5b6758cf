// Part of the stand-in for the DevExpress scheduler and reports: reads and writes the rows of a data
// source (a DataSet/DataTable, a BindingSource or a plain list) by field name, as their bindings and
// mappings do.
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace DevExpress.XtraScheduler.Native
{
    internal static class EnlaceDeDatos
    {
        /// <summary>
        /// La lista de filas de un origen y su miembro; de un DataSet sin miembro, su primera tabla.
        /// </summary>
        public static IEnumerable Lista(object origen, string miembro)
        {
            if (origen == null)
                return new object[0];

            var dataSet = origen as DataSet;
            if (dataSet != null && string.IsNullOrEmpty(miembro))
                return dataSet.Tables.Count > 0 ? dataSet.Tables[0].DefaultView : (IEnumerable) new object[0];

            try
            {
                return ListBindingHelper.GetList(origen, miembro ?? string.Empty) as IEnumerable ?? new[] { origen };
            }
            catch (ArgumentException)
            {
                // El miembro no existe en el origen (p. ej. una tabla que el DataSet no trae).
                return new object[0];
            }
        }

        /// <summary>
        /// La fila tal como se guarda: de una vista de tabla, su DataRow.
        /// </summary>
        public static object Fila(object elemento)
        {
            var vista = elemento as DataRowView;
            return vista != null ? vista.Row : elemento;
        }

        public static object Leer(object fila, string campo)
        {
            if (fila == null || string.IsNullOrEmpty(campo))
                return null;

            var row = fila as DataRow;
            if (row != null)
                return row.Table.Columns.Contains(campo) ? row[campo] : null;

            PropertyDescriptor propiedad = TypeDescriptor.GetProperties(fila).Find(campo, true);
            return propiedad == null ? null : propiedad.GetValue(fila);
        }

        public static void Escribir(object fila, string campo, object valor)
        {
            if (fila == null || string.IsNullOrEmpty(campo))
                return;

            var row = fila as DataRow;
            if (row != null)
            {
                if (row.Table.Columns.Contains(campo))
                    row[campo] = valor ?? DBNull.Value;
                return;
            }

            PropertyDescriptor propiedad = TypeDescriptor.GetProperties(fila).Find(campo, true);
            if (propiedad == null || propiedad.IsReadOnly)
                return;

            if (fila is DataRowView)
            {
                propiedad.SetValue(fila, valor ?? DBNull.Value);
                return;
            }

            if (valor == DBNull.Value)
                valor = null;
            Type tipo = Nullable.GetUnderlyingType(propiedad.PropertyType) ?? propiedad.PropertyType;
            if (valor != null && !tipo.IsInstanceOfType(valor))
                valor = Convert.ChangeType(valor, tipo);
            propiedad.SetValue(fila, valor);
        }
    }
}
