/*
 * Decides whether a usuarioId has access to a moduleId for a given medicoId by looking for a
 * non-deleted TBL_MODULO_ACCESO row.
 */
using System;
using System.Data;

using RENTENOR.Data.DataProvider;
using RENTENOR.Data.Exceptions;

using FirebirdSql.Data.FirebirdClient;

namespace RENTENOR.Data.DataProvider
{
	public class AccessControlDataProvider
	{
		#region Public Methods

		/// <summary>
		/// Returns true only when the first matching row's ACCESOID is positive; no row, or an id
		/// of 0 or less, gives false. Disconnect in the finally block releases the connection
		/// whether the query succeeds or throws.
		/// </summary>
		public bool CheckAccessControl(int moduleId, int usuarioId, int medicoId)
		{
			bool result = false;

			string commandText = string.Empty;
			commandText += "SELECT\tACCESOID ";
			commandText += "FROM\t    TBL_MODULO_ACCESO ";
			commandText += "WHERE     ISDELETED = 0";
			commandText += "          AND USUARIOID = @usuarioId ";
			commandText += "          AND MEDICOID = @medicoId ";
			commandText += "          AND MODULOID = @moduleId;";

			CvSecurity cvSecurity = new CvSecurity();
			cvSecurity.Connect(CvSecurity.Database.MiConsultorio);

			FbCommand command = new FbCommand(commandText, cvSecurity.Connection)
			{
				CommandType = System.Data.CommandType.Text
			};
			command.Parameters.AddWithValue("@usuarioId", usuarioId);
			command.Parameters.AddWithValue("@medicoId", medicoId);
			command.Parameters.AddWithValue("@moduleId", moduleId);

			try
			{
				FbDataReader dataReader = command.ExecuteReader();
				// Only the first row is read, so further matches do not change the result.
				if (dataReader.Read())
				{
					if (System.Convert.ToInt32(dataReader["ACCESOID"]) > 0)
					{
						result = true;
					}
				}
			}
			finally
			{
				cvSecurity.Disconnect();
			}

			return result;
		}

		#endregion
	}
}
